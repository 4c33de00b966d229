/*
 * Exposes three public string constants; because they are const, their text is compiled into every
 * assembly that reads them, so changing one means rebuilding those assemblies.
 */
namespace Telrovia.Mobile.Api
{
    public static class EncryptionKeys
    {
        public const string CRYPT_KEY = "Nid9rTREzxaROFnjKea4K3wmpG4cVdokVfnqCRMguS4=";
        public const string AUTH_KEY = "peR88bO0swyQpPsFmjfa7uS7ipPr93Fl6dGtkwaP+yE=";

        public const string PUBLIC_KEY =
            "BgIAAACkAABSU0ExAAQAAAEAAQAB1mzXQ2SO3JwalPboA7A5sdLHELP0EeJKMum9THi1xXijgnMfnbjlutS100WSNXDr/qIDdPT8fuVWD5uiNKWgaK9ybIHokwbnUbdIwUQJAJJBsyWfkYi3FqJeGx1pG1q+53NShxSfdbojpLUkLEH9S9xUFyc9dNTAsA948WbGxg==";
    }
}
