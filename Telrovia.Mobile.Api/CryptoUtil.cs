/*
 * Provides static helpers for symmetric encryption, HMAC hashing, RSA, random values and base64url
 * text through PCLCrypto's WinRTCrypto API. The symmetric path is layered. String and object
 * overloads turn input into UTF-8 bytes and add base64 on the way out. The byte overload of
 * ToEncryptedBinary builds IV || ciphertext || optional HMAC-SHA256 tag, and ToDecryptedBinary
 * splits and checks that same layout in reverse. Both sides must agree on whether an auth key is
 * used, because the tag is appended only when one is passed and is expected only when one is
 * passed. No mutable state is shared; each method opens its own algorithm provider.
 */
using System;
using PCLCrypto;
using System.Linq;
using System.Text;
using Telrovia.Common;

namespace Telrovia.Mobile.Api
{
    public static class CryptoUtil
    {
        /// <summary>
        /// Reference point for GetRandomTime and GetDateTime: the low 32 bits of a random time hold
        /// whole seconds elapsed since this instant.
        /// </summary>
        public static readonly DateTime DatetimeBase = new DateTime(2000, 1, 1);
        
        /// <summary>
        /// Default Key size for use with CryptoUtil
        /// 128-bit * 2
        /// </summary>
        public const Int32 BlockBitSize = 128;
        public const Int32 KeyBitSize = 256;

        // initially blockSize and keySize in bytes
        public const Int32 BlockByteSize = BlockBitSize/8;
        /// <summary>
        /// 32 bytes, used for the AES key and the HMAC key. ToDecryptedBinary also uses it as the
        /// length of the HMAC-SHA256 tag it cuts off the end, which only lines up because SHA-256
        /// output is also 32 bytes.
        /// </summary>
        public const Int32 KeyByteSize = KeyBitSize / 8;
        public const Int32 TokenByteSize = 128 / 8;            

        private const Int32 PROVIDER_RSA_FULL = 1;
        private const Int32 RSA_KEY_SIZE = 2048;
        private const String RSA_CONTAINER_NAME = "TelroviaContainer";
        private const String RSA_PROVIDER_NAME = "Microsoft Strong Cryptographic Provider";

        /// <summary>
        /// Length kept from the 24-character base64 form of a 16-byte GUID, dropping its two
        /// trailing '=' padding characters.
        /// </summary>
        public const Int32 ShortGuidLength = 22;

        /// <summary>
        /// Interleaves two key halves byte by byte into a 32-byte key: even positions come from
        /// keyIn1 and odd positions from keyIn2, so each input needs at least 16 bytes or indexing
        /// throws. For example, {a0,a1,...} and {b0,b1,...} give {a0,b0,a1,b1,...,a15,b15}.
        /// </summary>
        public static Byte[] GetKey(Byte[] keyIn1, Byte[] keyIn2)
        {
            var buffer = new Byte[KeyByteSize];
            for (var i = 0; i < KeyByteSize; i++)
            {
                if ((i%2) == 0)
                {
                    buffer[i] = keyIn1[i/2];
                }
                else
                {
                    buffer[i] = keyIn2[i / 2];    
                }
            }
            return buffer;
        }

        /// <summary>
        /// Interleaves two strings character by character up to the shorter length, then appends
        /// whatever is left of the longer one; for example, "abc" and "12" give "a1b2c".
        /// </summary>
        public static String Mesh(String string1, String string2)
        {
            var count = Math.Min(string1.SafeLength(), string2.SafeLength());
            var result = String.Empty;
            for (var i = 0; i < count; i++)
            {
                result += String.Concat(string1[i], string2[i]);
            }
            if (string1.SafeLength() > count)
            {
                result += string1.Substring(count);
            }
            if (string2.SafeLength() > count)
            {
                result += string2.Substring(count);
            }
            return result;
        }

        /// <summary>
        /// Reads 8 random bytes as an Int64 and drops the sign with Math.Abs so a returned value is
        /// non-negative; GetRandomInt does the same with 4 bytes.
        /// </summary>
        public static Int64 GetRandomLong()
        {
            var randomValue = BitConverter.ToInt64(GetRandom(8), 0);
            return Math.Abs(randomValue);
        }

        public static Int32 GetRandomInt()
        {
            var randomValue = BitConverter.ToInt32(GetRandom(4), 0);
            return Math.Abs(randomValue);
        }

        /// <summary>
        /// Packs a non-negative random Int32 into the high 32 bits and the seconds since
        /// DatetimeBase into the low 32 bits. For example, randomInt 5 and 100 seconds give (5
        /// &lt;&lt; 32) + 100 = 21474836580.
        /// </summary>
        public static Int64 GetRandomTime()
        {
            var randomInt = GetRandomInt();      
            var secondsFromDateTimeBase = (Int32)DateTime.UtcNow.Subtract(DatetimeBase).TotalSeconds;
            return ((Int64)randomInt << 32) + secondsFromDateTimeBase;
        }

        /// <summary>
        /// The cast to Int32 keeps only the low 32 bits and discards the random high part, so
        /// 21474836580 from the GetRandomTime example yields 100 seconds after DatetimeBase.
        /// </summary>
        public static DateTime GetDateTime(Int64 randomTime)
        {
            return DatetimeBase.AddSeconds((Int32)randomTime);
        }

        public static Byte[] GetRandom(int byteLength)
        {
            // Every random helper here draws from CryptographicBuffer.GenerateRandom rather than
            // System.Random.
            return WinRTCrypto.CryptographicBuffer.GenerateRandom(byteLength).ToArray();
        }

        public static String GetRandomString(Int32 length)
        {
            // Draws length * 2 random bytes so the base64 text, about 2.67 characters per
            // requested character, leaves headroom after Remove drops the listed symbols; it then
            // keeps the first length characters. For example, length 8 means 16 bytes and 24
            // base64 characters before removal.
            return GetRandom(length * 2).ToB64String().Remove(" ", "+", "=", "/").Substring(0, length);
        }

        public static string EncryptTest(this string message)
        {
            // The Test overloads round-trip data with one fixed crypt key and one fixed auth key,
            // so their output carries the HMAC tag and can only be read back with those same two
            // keys.
            return message.ToEncryptedString(Convert.FromBase64String("TEST_CRYPT_KEY_BASE64_PLACEHOLDER"), Convert.FromBase64String("TEST_AUTH_KEY_BASE64_PLACEHOLDER"));
        }

        public static string DecryptTest(this string message)
        {
            return message.ToDecryptedString(Convert.FromBase64String("TEST_CRYPT_KEY_BASE64_PLACEHOLDER"), Convert.FromBase64String("TEST_AUTH_KEY_BASE64_PLACEHOLDER"));
        }

        public static Byte[] EncryptTest(this Byte[] message)
        {
            return message.ToEncryptedBinary(Convert.FromBase64String("TEST_CRYPT_KEY_BASE64_PLACEHOLDER"), Convert.FromBase64String("TEST_AUTH_KEY_BASE64_PLACEHOLDER"));
        }

        public static Byte[] DecryptTest(this Byte[] message)
        {
            return message.ToDecryptedBinary(Convert.FromBase64String("TEST_CRYPT_KEY_BASE64_PLACEHOLDER"), Convert.FromBase64String("TEST_AUTH_KEY_BASE64_PLACEHOLDER"));
        }

        // Encrypted String Functions
        public static String ToEncryptedString(this String secretMessage, Byte[] cryptKey, Byte[] authKey = null)
        {
            // Goes straight to the byte overload, so unlike the string ToEncryptedBinary an empty
            // string is not turned into null; it reaches the byte overload's empty-message check
            // and throws ArgumentException.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(secretMessage).ToEncryptedBinary(cryptKey, authKey));
        }

        public static String ToEncryptedString(this Byte[] secretMessage, Byte[] cryptKey, Byte[] authKey = null)
        {
            return Convert.ToBase64String(secretMessage.ToEncryptedBinary(cryptKey, authKey));
        }

        public static Byte[] ToEncryptedBinary(this Object secretMessage, Byte[] cryptKey, Byte[] authKey = null)
        {
            // Converts any object with SToString and reuses the string overload, including its
            // null result when the text is empty.
            return secretMessage.SToString().ToEncryptedBinary(cryptKey, authKey);
        }

        public static Byte[] ToEncryptedBinary(this String secretMessage, Byte[] cryptKey, Byte[] authKey = null)
        {
            // Input for which IsEmpty holds yields null rather than the ArgumentException the byte
            // overload throws for zero-length messages.
            if (secretMessage.IsEmpty())
            {
                return null;
            }
            return Encoding.UTF8.GetBytes(secretMessage).ToEncryptedBinary(cryptKey, authKey);
        }


        public static Byte[] Reencrypt(this Byte[] dataToReencrypt, Byte[] oldCryptKey, Byte[] newCryptKey)
        {
            // Null stays null and an empty array is returned unchanged. Otherwise the data is
            // decrypted with the old key and encrypted again under the new key with a fresh IV.
            // Neither step passes an auth key, so the input is read as IV || ciphertext with no
            // trailing tag and the output carries none.
            return dataToReencrypt == null
                ? null
                : dataToReencrypt.Length == 0
                    ? dataToReencrypt
                    : dataToReencrypt.ToDecryptedBinary(oldCryptKey).ToEncryptedBinary(newCryptKey);
        }

        public static Byte[] ToEncryptedBinary(this Byte[] secretMessage, Byte[] cryptKey, Byte[] authKey = null)
        {
            // All checks run before any crypto work: the crypt key must be exactly 32 bytes, an
            // auth key is optional but must also be 32 bytes if given, and the message must hold
            // at least one byte.
            if (cryptKey == null || cryptKey.Length != KeyByteSize)
            {
                throw new ArgumentException("Key needs to be {0} bit!".F(KeyBitSize), "cryptKey");
            }
            if (authKey != null && authKey.Length != KeyByteSize)
            {
                throw new ArgumentException("Key needs to be {0} bit!".F(KeyBitSize), "authKey");
            }
            if (secretMessage == null || secretMessage.Length == 0)
            {
                throw new ArgumentException("Secret Message Required!", "secretMessage");
            }

            var plainText = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(secretMessage);

            // A fresh random 16-byte IV per call makes repeated encryptions of the same message
            // differ; it is stored in the clear at the front of the output because decryption
            // needs it.
            var iv = WinRTCrypto.CryptographicBuffer.GenerateRandom(BlockByteSize);

            var aes = WinRTCrypto.SymmetricKeyAlgorithmProvider.OpenAlgorithm(SymmetricAlgorithm.AesCbcPkcs7);

            var keyMaterial = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(cryptKey);

            var cryptoKey = aes.CreateSymmetricKey(keyMaterial);

            // AES-CBC with PKCS7 padding adds 1 to 16 bytes, rounding up to a multiple of 16: a
            // 5-byte message becomes 16 bytes of ciphertext, and a 16-byte message becomes 32.
            var encryptedData = WinRTCrypto.CryptographicEngine.Encrypt(cryptoKey, plainText, iv);

            var ivBytes = iv.ToArray();
            var encryptedBytes = encryptedData.ToArray();
            var combinedIvCt = new Byte[ivBytes.Length + encryptedBytes.Length];

            Array.Copy(ivBytes, combinedIvCt, ivBytes.Length);
            Array.Copy(encryptedBytes, 0, combinedIvCt, ivBytes.Length, encryptedBytes.Length);

            var combinedBufferIvCt = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(combinedIvCt);

            // The tag is a 32-byte HMAC-SHA256 over IV plus ciphertext; with no auth key it stays
            // empty and nothing is appended.
            var auth = new Byte[0];
            if (authKey != null)
            {
                var macSha256 = WinRTCrypto.MacAlgorithmProvider.OpenAlgorithm(MacAlgorithm.HmacSha256);
                var authKeyEncrypted = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(authKey);
                var hashKey = macSha256.CreateKey(authKeyEncrypted);
                auth = WinRTCrypto.CryptographicEngine.Sign(hashKey, combinedBufferIvCt).ToArray();
            }

            // Final layout is IV || ciphertext || tag. For the 5-byte example that is 16 + 16 + 32
            // = 64 bytes with an auth key and 32 bytes without, and ToDecryptedBinary splits it
            // back by these fixed offsets.
            var output = new Byte[combinedIvCt.Length + auth.Length];
            Array.Copy(combinedIvCt, output, combinedIvCt.Length);
            Array.Copy(auth, 0, output, combinedIvCt.Length, auth.Length);
            return output;
        }

        public static String ToDecryptedString(this String base64EncryptedMessage, Byte[] cryptKey, Byte[] authKey = null)
        {
            // Input for which IsEmpty holds returns an empty string before base64 decoding;
            // otherwise malformed base64 makes Convert.FromBase64String throw FormatException.
            if (base64EncryptedMessage.IsEmpty())
            {
                return String.Empty;
            }
            return Convert.FromBase64String(base64EncryptedMessage).ToDecryptedString(cryptKey, authKey);
        }

        public static String ToDecryptedString(this Byte[] message, Byte[] cryptKey, Byte[] authKey = null)
        {
            // Short-circuits empty input to String.Empty. A null from ToDecryptedBinary, which
            // signals a failed tag check, is passed on as null instead of being decoded.
            if (message == null || message.Length == 0)
            {
                return String.Empty;
            }
            var data = message.ToDecryptedBinary(cryptKey, authKey);
            return data == null ? null : Encoding.UTF8.GetString(data, 0, data.Length);
        }

        public static Byte[] ToDecryptedBinary(this String base64EncryptedMessage, Byte[] cryptKey, Byte[] authKey = null)
        {
            // Empty text gives an empty array here, whereas the byte overload throws on a
            // zero-length message.
            if (base64EncryptedMessage.IsEmpty())
            {
                return new Byte[0];
            }
            return Convert.FromBase64String(base64EncryptedMessage).ToDecryptedBinary(cryptKey, authKey);
        }

        // Hashed Binary from String Functions
        public static Byte[] CreateHashBinary(this String message, Byte[] authKey)
        {
            // UTF-8 encodes the text and reuses the byte HMAC. The Hash string variants differ
            // only in output form: standard base64 is 44 characters for the 32-byte MAC, and
            // base64url via ToBase64Url is 43 because the single '=' is dropped.
            return Encoding.UTF8.GetBytes(message).CreateHashBinary(authKey);
        }

        public static String CreateHashString(this Byte[] message, Byte[] authKey)
        {
            return Convert.ToBase64String(message.CreateHashBinary(authKey));
        }

        public static String CreateHashStringUrl(this Byte[] message, Byte[] authKey)
        {
            return message.CreateHashBinary(authKey).ToBase64Url();
        }

        // Hashed String from String Functions
        public static String CreateHashString(this String message, Byte[] authKey)
        {
            return Convert.ToBase64String(message.CreateHashBinary(authKey));
        }

        public static String CreateHashStringUrl(this String message, Byte[] authKey)
        {
            return message.CreateHashBinary(authKey).ToBase64Url();
        }

        // Standard hash funtions
        public static String ToMd5HashedString(this String stringToHash)
        {
            // Returns the 16-byte MD5 digest as standard base64, which is 24 characters ending in
            // "==".
            var hasher = WinRTCrypto.HashAlgorithmProvider.OpenAlgorithm(HashAlgorithm.Md5);
            var bytes = Encoding.UTF8.GetBytes(stringToHash);
            return Convert.ToBase64String(hasher.HashData(bytes));
        }

        private static String ToSha512HashedString(this String stringToHash)
        {
            // The 64-byte SHA-512 digest encodes to 88 base64 characters ending in "==", before
            // any cleanup.
            var hasher = WinRTCrypto.HashAlgorithmProvider.OpenAlgorithm(HashAlgorithm.Sha512);
            var bytes = Encoding.UTF8.GetBytes(stringToHash);
            return Convert.ToBase64String(hasher.HashData(bytes));
        }

        public static String ToSha512HashedPassword(this String stringToHash)
        {
            // Hashes compare equal only when both sides went through the same SHA-512, base64 and
            // CleanupPasswordHash steps, so stored values must be produced by this method too.
            return stringToHash.ToSha512HashedString().CleanupPasswordHash();
        }

        public static String CleanupPasswordHash(this String passwordHash)
        {
            // Passes space, '+', '=' and '/' to Remove and then applies STrim; GetRandomString
            // passes the same character set.
            return passwordHash.Remove(" ", "+", "=", "/").STrim();            
        }

        public static String CreateShortGuid()
        {
            // Takes the first 22 of the 24 base64 characters of a new GUID, dropping only the "=="
            // padding so all 16 bytes are still represented. It then maps '/' to '_' and '+' to
            // '-' as ToBase64Url does.
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray()).Substring(0, ShortGuidLength).Replace("/", "_").Replace("+", "-");            
        }

        public static Byte[] CreateHashBinary(this Byte[] message, Byte[] authKey)
        {
            // Computes HMAC-SHA256 of the message with authKey and returns the raw 32-byte tag.
            // This is the same MAC ToEncryptedBinary appends, so hashing IV || ciphertext with the
            // same key reproduces that tag; the key length is not checked here.
            var macSha256 = WinRTCrypto.MacAlgorithmProvider.OpenAlgorithm(MacAlgorithm.HmacSha256);
            var authKeyEncrypted = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(authKey);
            var hashKey = macSha256.CreateKey(authKeyEncrypted);
            var combinedIvCtBuffer = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(message);
            return WinRTCrypto.CryptographicEngine.Sign(hashKey, combinedIvCtBuffer).ToArray();
        }
        

        public static Byte[] ToDecryptedBinary(this Byte[] message, Byte[] cryptKey, Byte[] authKey = null)
        {
            // Applies the same argument checks as encryption, so a key of the wrong size fails
            // before any data is touched.
            if (cryptKey == null || cryptKey.Length != KeyByteSize)
            {
                throw new ArgumentException("CryptKey needs to be {0} bit!".F(KeyBitSize), "cryptKey");
            }
            if (authKey != null && authKey.Length != KeyByteSize)
            {
                throw new ArgumentException("AuthKey needs to be {0} bit!".F(KeyBitSize), "authKey");
            }
            if (message == null || message.Length == 0)
            {
                throw new ArgumentException("Message to decrypt is null or 0 bytes in byteLength.", "message");
            }

            byte[] combinedIvCt;

            // Without an auth key, the whole message is taken as IV || ciphertext, matching the
            // output of ToEncryptedBinary called without one.
            if (authKey == null)
            {
                combinedIvCt = message;
            } 
            else 
            {
                var macSha256 = WinRTCrypto.MacAlgorithmProvider.OpenAlgorithm(MacAlgorithm.HmacSha256);
                var authKeyEncrypted = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(authKey);
                var hashKey = macSha256.CreateKey(authKeyEncrypted);

                var auth = new Byte[KeyByteSize];
                // The tag is taken as the 32 bytes ending at SLength, and everything before it as
                // IV || ciphertext. In the 64-byte example, bytes 48–63 are the tag and bytes 0–47
                // are what the tag is checked against.
                Array.Copy(message, message.SLength() - auth.Length, auth, 0, auth.Length);
                var authBuffer = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(auth);

                combinedIvCt = new Byte[message.SLength() - KeyByteSize];
                Array.Copy(message, combinedIvCt, combinedIvCt.Length);
                var combinedIvCtBuffer = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(combinedIvCt);

                // VerifySignature recomputes the HMAC over IV || ciphertext and compares it with
                // the stored tag. A mismatch returns null instead of throwing, so callers must
                // test for null before using the result.
                var authVerificationResult = WinRTCrypto.CryptographicEngine.VerifySignature(hashKey, combinedIvCtBuffer, authBuffer);
                if (!authVerificationResult)
                {
                    return null;
                }
            }

            // The first 16 bytes are the IV and the rest is ciphertext, mirroring the encryption
            // layout; in the example, the IV is bytes 0–15 and the ciphertext is bytes 16–47.
            var iv = new Byte[BlockByteSize];
            Array.Copy(combinedIvCt, 0, iv, 0, iv.Length);
            var ivBuffer = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(iv);
    
            var cipherTextBytes = new Byte[combinedIvCt.SLength() - iv.Length];
            Array.Copy(combinedIvCt, iv.Length, cipherTextBytes, 0, cipherTextBytes.Length);
            var cipherText = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(cipherTextBytes);
        
            var aes = WinRTCrypto.SymmetricKeyAlgorithmProvider.OpenAlgorithm(SymmetricAlgorithm.AesCbcPkcs7);
            var keyMaterial = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(cryptKey);
            var cryptoKey = aes.CreateSymmetricKey(keyMaterial);
        
            // Decrypt with the same key and IV also strips the PKCS7 padding, so the 16-byte
            // example block returns the original 5 bytes.
            var data = WinRTCrypto.CryptographicEngine.Decrypt(cryptoKey, cipherText, ivBuffer);
            Byte[] plainText;
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(data, out plainText);
            return plainText;
        }

        /// <summary>
        /// Creates a 2048-bit RSA key pair for PKCS#1 v1.5 and exports both halves as CAPI blobs.
        /// The private blob holds the full pair and is what ToDecryptedRsaBinary imports; the
        /// public blob is what ToEncryptedRsaBinary imports.
        /// </summary>
        public static void GenerateRsaKeys(out byte[] publicKey, out byte[] privateKey)
        {
            var asymmKeyAlgorithm = WinRTCrypto.AsymmetricKeyAlgorithmProvider.OpenAlgorithm(AsymmetricAlgorithm.RsaPkcs1);
            var cryptoKey = asymmKeyAlgorithm.CreateKeyPair(RSA_KEY_SIZE);
            var publicKeyBuffer = cryptoKey.ExportPublicKey(CryptographicPublicKeyBlobType.Capi1PublicKey);
            var privateKeyBuffer = cryptoKey.Export(CryptographicPrivateKeyBlobType.Capi1PrivateKey);
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(publicKeyBuffer, out publicKey);
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(privateKeyBuffer, out privateKey);
        }

        public static byte[] ToEncryptedRsaBinary(this byte[] dataToEncrypt, Byte[] publicKey)
        {
            // RSA PKCS#1 v1.5 with a 2048-bit key encrypts at most 245 bytes per call and yields
            // 256 bytes, so longer data cannot go through this method in one call.
            var asymmKeyAlgorithm = WinRTCrypto.AsymmetricKeyAlgorithmProvider.OpenAlgorithm(AsymmetricAlgorithm.RsaPkcs1);
            var publicKeyBuffer = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(publicKey);
            var cryptoKey = asymmKeyAlgorithm.ImportPublicKey(publicKeyBuffer, CryptographicPublicKeyBlobType.Capi1PublicKey);
            var dataToEncryptBuffer = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(dataToEncrypt);
            var encryptedData = WinRTCrypto.CryptographicEngine.Encrypt(cryptoKey, dataToEncryptBuffer);
            Byte[] buffer;
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(encryptedData, out buffer);
            return buffer;
        }

        public static byte[] ToDecryptedRsaBinary(this byte[] dataToDecrypt, Byte[] privateKey)
        {
            var asymmKeyAlgorithm = WinRTCrypto.AsymmetricKeyAlgorithmProvider.OpenAlgorithm(AsymmetricAlgorithm.RsaPkcs1);
            var privateKeyBuffer = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(privateKey);
            // ImportKeyPair needs the private CAPI blob from GenerateRsaKeys, because a
            // public-only blob lacks the private key that decryption uses.
            var cryptoKey = asymmKeyAlgorithm.ImportKeyPair(privateKeyBuffer, CryptographicPrivateKeyBlobType.Capi1PrivateKey);
            var dataToDecryptBuffer = WinRTCrypto.CryptographicBuffer.CreateFromByteArray(dataToDecrypt);
            var decryptedData = WinRTCrypto.CryptographicEngine.Decrypt(cryptoKey, dataToDecryptBuffer);
            Byte[] buffer;
            WinRTCrypto.CryptographicBuffer.CopyToByteArray(decryptedData, out buffer);
            return buffer;
        }

        public static byte[] ToEncryptedRsaBinary(this string stringToEncrypt, Byte[] publicKey)
        {
            // Encodes the text as UTF-8 before RSA, so the 245-byte limit counts encoded bytes,
            // not characters.
            return Encoding.UTF8.GetBytes(stringToEncrypt).ToEncryptedRsaBinary(publicKey);
        }

        public static string ToEncryptedRsaString(this string stringToEncrypt, Byte[] publicKey)
        {
            return Convert.ToBase64String(stringToEncrypt.ToEncryptedRsaBinary(publicKey));
        }

        public static string ToDecryptedRsaString(this string stringToDecrypt, Byte[] privateKey)
        {
            // Reverses ToEncryptedRsaString: base64 decode, RSA decrypt with the private blob,
            // then UTF-8 decode.
            var buffer = Convert.FromBase64String(stringToDecrypt).ToDecryptedRsaBinary(privateKey);
            return Encoding.UTF8.GetString(buffer, 0, buffer.Length);
        }

        public static String ToBase64Url(this String arg)
        {
            return Encoding.UTF8.GetBytes(arg).ToBase64Url();
        }

        public static String ToBase64Url(this Byte[] arg)
        {
            // Strips padding by keeping the text before the first '=' and maps '+' to '-' and '/'
            // to '_'; for example, "a" encodes to "YQ==" and comes out as "YQ".
            return Convert.ToBase64String(arg).Split('=')[0].Replace('+', '-').Replace('/', '_');
        }

        public static Byte[] FromBase64Url(this String arg)
        {
            var incoming = arg.Replace('-', '+').Replace('_', '/');
            // Base64url text has no padding, so its length mod 4 tells how much to restore: 0
            // needs none, 2 needs "==", 3 needs "=", and 1 cannot come from any byte sequence, so
            // it throws. "YQ" has length 2 and becomes "YQ==".
            switch (incoming.Length % 4)
            {
                case 0: break;
                case 2: incoming += "=="; break;
                case 3: incoming += "="; break;
                default: throw new Exception("Illegal base64url string!");
            }
            return Convert.FromBase64String(incoming);
        }
    }
}
