/*
 * Checks the Telrovia.Mobile.Api crypto helpers against the keys in EncryptionKeys, and checks
 * that its contract types survive a JSON round trip through Newtonsoft.Json. The first two tests
 * make encrypt, decrypt, hash and RSA calls; the third serializes contracts and reads them back.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Xunit;

namespace Telrovia.Tests
{
    // Job 27 and the wire form of Telrovia.Mobile.Api's contracts.
    public class ApiTests
    {
        /// <summary>
        /// Decoded once and shared by every test in the class.
        /// </summary>
        private static readonly byte[] CryptKey = Convert.FromBase64String(EncryptionKeys.CRYPT_KEY);
        private static readonly byte[] AuthKey = Convert.FromBase64String(EncryptionKeys.AUTH_KEY);

        [Fact]
        public void PasswordRoundTripsAndTamperingIsRefused()
        {
            var cipher = "s3cret-Pässword".ToEncryptedString(CryptKey, AuthKey);
            Assert.Equal(16 + 32 + 32, Convert.FromBase64String(cipher).Length);
            // Two encryptions of the same text must differ.
            Assert.NotEqual(cipher, "s3cret-Pässword".ToEncryptedString(CryptKey, AuthKey));
            Assert.Equal("s3cret-Pässword", cipher.ToDecryptedString(CryptKey, AuthKey));

            var bytes = Convert.FromBase64String(cipher);
            // Flipping one bit of byte 20 must make both decrypt calls return null rather than
            // garbled text, and so must checking with the wrong second key.
            bytes[20] ^= 1;
            Assert.Null(bytes.ToDecryptedBinary(CryptKey, AuthKey));
            Assert.Null(bytes.ToDecryptedString(CryptKey, AuthKey));
            Assert.Null(cipher.ToDecryptedBinary(CryptKey, CryptKey));
            // A 16-byte crypt key is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => "x".ToEncryptedString(new byte[16], AuthKey));
        }

        [Fact]
        public void HashesAndRsaKeysWork()
        {
            Assert.Equal("XrY7u+Ae7tCTyyK7j1rNww==", "hello world".ToMd5HashedString());

            // Mesh alternates the characters of its two arguments and then appends the rest of the
            // longer one: a, 1, b, 2, then c.
            Assert.Equal("a1b2c", CryptoUtil.Mesh("abc", "12"));

            CryptoUtil.GenerateRsaKeys(out var publicKey, out var privateKey);
            Assert.Equal(8 + 12 + 2048 / 8, publicKey.Length);
            var sealedData = Encoding.UTF8.GetBytes("ticket").ToEncryptedRsaBinary(publicKey);
            Assert.Equal("ticket", Encoding.UTF8.GetString(sealedData.ToDecryptedRsaBinary(privateKey)));
            // Sealing one byte with the key from EncryptionKeys.PUBLIC_KEY gives 128 bytes.
            Assert.Equal(128, Encoding.UTF8.GetBytes("x").ToEncryptedRsaBinary(Convert.FromBase64String(EncryptionKeys.PUBLIC_KEY)).Length);
        }

        [Fact]
        public void ContractsCrossTheWireWhole()
        {
            var id = Guid.NewGuid();
            var list = new QueueList { Total = 3, Items = new[] { new QueueItem { UniqueId = id, ContactName = "Pat Lee", DeliveryStatusId = 2 } } };
            var back = JsonConvert.DeserializeObject<QueueList>(JsonConvert.SerializeObject(list));
            // The tuple compares all four fields that were read back in a single assertion.
            Assert.Equal((3L, id, "Pat Lee", 2), (back.Total, back.Items[0].UniqueId, back.Items[0].ContactName, back.Items[0].DeliveryStatusId));

            var message = new InstantMessage { Text = "Closed today", Timefame = InstantTimefame.Tonight, FilterField = "Provider", FilterValue = "Dr. Ruiz" };
            // The Timefame enum is written as its number, 2 for Tonight.
            Assert.Contains("\"Timefame\":2", JsonConvert.SerializeObject(message));

            // A failure reply parses into ApiResponse with Success false and the server's message.
            var failed = JsonConvert.DeserializeObject<ApiResponse>("{\"Success\":false,\"Message\":\"bad code\"}");
            Assert.Equal((false, "bad code"), (failed.Success, failed.Message));
        }
    }
}
