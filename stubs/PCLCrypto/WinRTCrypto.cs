// Stand-in for the PCLCrypto package, which no registry here serves. Only the members that
// Telrovia.Mobile.Api's CryptoUtil calls, each handed on to System.Security.Cryptography.
using System;
using System.Security.Cryptography;

namespace PCLCrypto
{
    public enum SymmetricAlgorithm { AesCbcPkcs7 }
    public enum MacAlgorithm { HmacSha256 }
    /// <summary>
    /// Only two algorithms here; PCLCrypto's enum also has Sha1, Sha256 and Sha384.
    /// </summary>
    public enum HashAlgorithm { Md5, Sha512 }
    public enum AsymmetricAlgorithm { RsaPkcs1 }
    public enum CryptographicPublicKeyBlobType { Capi1PublicKey }
    public enum CryptographicPrivateKeyBlobType { Capi1PrivateKey }

    public interface ICryptographicKey
    {
        byte[] ExportPublicKey(CryptographicPublicKeyBlobType blobType);
        byte[] Export(CryptographicPrivateKeyBlobType blobType);
    }

    /// <summary>A symmetric, MAC or RSA key; blobs are CAPI blobs as the CSP writes them.</summary>
    internal class CryptographicKey : ICryptographicKey
    {
        internal byte[] Secret;
        internal RSACryptoServiceProvider Rsa;

        public byte[] ExportPublicKey(CryptographicPublicKeyBlobType blobType) => Rsa.ExportCspBlob(false);
        public byte[] Export(CryptographicPrivateKeyBlobType blobType) => Rsa.ExportCspBlob(true);
    }

    public static class WinRTCrypto
    {
        public static readonly CryptographicBufferMethods CryptographicBuffer = new CryptographicBufferMethods();
        public static readonly CryptographicEngineMethods CryptographicEngine = new CryptographicEngineMethods();
        public static readonly AlgorithmFactory<SymmetricAlgorithm, SymmetricKeyAlgorithmProvider> SymmetricKeyAlgorithmProvider = new AlgorithmFactory<SymmetricAlgorithm, SymmetricKeyAlgorithmProvider>(a => new SymmetricKeyAlgorithmProvider());
        public static readonly AlgorithmFactory<MacAlgorithm, MacAlgorithmProvider> MacAlgorithmProvider = new AlgorithmFactory<MacAlgorithm, MacAlgorithmProvider>(a => new MacAlgorithmProvider());
        public static readonly AlgorithmFactory<HashAlgorithm, HashAlgorithmProvider> HashAlgorithmProvider = new AlgorithmFactory<HashAlgorithm, HashAlgorithmProvider>(a => new HashAlgorithmProvider(a));
        public static readonly AlgorithmFactory<AsymmetricAlgorithm, AsymmetricKeyAlgorithmProvider> AsymmetricKeyAlgorithmProvider = new AlgorithmFactory<AsymmetricAlgorithm, AsymmetricKeyAlgorithmProvider>(a => new AsymmetricKeyAlgorithmProvider());
    }

    public class AlgorithmFactory<TAlgorithm, TProvider>
    {
        private readonly Func<TAlgorithm, TProvider> _open;
        internal AlgorithmFactory(Func<TAlgorithm, TProvider> open) { _open = open; }
        public TProvider OpenAlgorithm(TAlgorithm algorithm) => _open(algorithm);
    }

    public class CryptographicBufferMethods
    {
        public byte[] GenerateRandom(int length)
        {
            var bytes = new byte[length];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            return bytes;
        }

        public byte[] CreateFromByteArray(byte[] value) => (byte[])value.Clone();

        public void CopyToByteArray(byte[] buffer, out byte[] value) { value = (byte[])buffer.Clone(); }
    }

    public class SymmetricKeyAlgorithmProvider
    {
        public ICryptographicKey CreateSymmetricKey(byte[] keyMaterial) => new CryptographicKey { Secret = keyMaterial };
    }

    public class MacAlgorithmProvider
    {
        public ICryptographicKey CreateKey(byte[] keyMaterial) => new CryptographicKey { Secret = keyMaterial };
    }

    public class HashAlgorithmProvider
    {
        private readonly HashAlgorithm _algorithm;
        internal HashAlgorithmProvider(HashAlgorithm algorithm) { _algorithm = algorithm; }

        public byte[] HashData(byte[] data)
        {
            using (System.Security.Cryptography.HashAlgorithm hasher = _algorithm == HashAlgorithm.Md5 ? (System.Security.Cryptography.HashAlgorithm)MD5.Create() : SHA512.Create())
                return hasher.ComputeHash(data);
        }
    }

    public class AsymmetricKeyAlgorithmProvider
    {
        public ICryptographicKey CreateKeyPair(int keySize) => new CryptographicKey { Rsa = new RSACryptoServiceProvider(keySize) };

        public ICryptographicKey ImportPublicKey(byte[] keyBlob, CryptographicPublicKeyBlobType blobType) => Import(keyBlob);

        public ICryptographicKey ImportKeyPair(byte[] keyBlob, CryptographicPrivateKeyBlobType blobType) => Import(keyBlob);

        private static ICryptographicKey Import(byte[] keyBlob)
        {
            var rsa = new RSACryptoServiceProvider();
            rsa.ImportCspBlob(keyBlob);
            return new CryptographicKey { Rsa = rsa };
        }
    }

    public class CryptographicEngineMethods
    {
        public byte[] Encrypt(ICryptographicKey key, byte[] data, byte[] iv = null)
        {
            var k = (CryptographicKey)key;
            if (k.Rsa != null) return k.Rsa.Encrypt(data, false);
            using (var aes = Aes(k, iv)) using (var t = aes.CreateEncryptor()) return t.TransformFinalBlock(data, 0, data.Length);
        }

        public byte[] Decrypt(ICryptographicKey key, byte[] data, byte[] iv = null)
        {
            var k = (CryptographicKey)key;
            if (k.Rsa != null) return k.Rsa.Decrypt(data, false);
            using (var aes = Aes(k, iv)) using (var t = aes.CreateDecryptor()) return t.TransformFinalBlock(data, 0, data.Length);
        }

        public byte[] Sign(ICryptographicKey key, byte[] data)
        {
            using (var hmac = new HMACSHA256(((CryptographicKey)key).Secret)) return hmac.ComputeHash(data);
        }

        public bool VerifySignature(ICryptographicKey key, byte[] data, byte[] signature)
        {
            var expected = Sign(key, data);
            if (signature == null || signature.Length != expected.Length) return false;
            var diff = 0;
            for (var i = 0; i < expected.Length; i++) diff |= expected[i] ^ signature[i];
            return diff == 0;
        }

        private static System.Security.Cryptography.Aes Aes(CryptographicKey key, byte[] iv)
        {
            var aes = System.Security.Cryptography.Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = key.Secret;
            aes.IV = iv ?? new byte[aes.BlockSize / 8];
            return aes;
        }
    }
}
