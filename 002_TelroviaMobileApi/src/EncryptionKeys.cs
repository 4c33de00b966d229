namespace Telrovia.Mobile.Api
{
    /// <summary>
    /// Key settings shared by the client; PUBLIC_KEY is a Base64 key blob.
    /// </summary>
    public static class EncryptionKeys
    {
        public const string CRYPT_KEY = "CRYPT_KEY_PLACEHOLDER";
        public const string AUTH_KEY = "AUTH_KEY_PLACEHOLDER";

        public const string PUBLIC_KEY =
            "BgIAAACkAABSU0ExAAQAAAEAAQAB1mzXQ2SO3JwalPboA7A5sdLHELP0EeJKMum9THi1xXijgnMfnbjlutS100WSNXDr/qIDdPT8fuVWD5uiNKWgaK9ybIHokwbnUbdIwUQJAJJBsyWfkYi3FqJeGx1pG1q+53NShxSfdbojpLUkLEH9S9xUFyc9dNTAsA948WbGxg==";
    }
}
