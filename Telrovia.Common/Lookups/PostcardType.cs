/*
 * Defines one lookup constant, Postcard, whose id is 1.
 */
namespace Telrovia.Common.Lookups
{
    public static class PostcardType
    {
        public const int Postcard = 1;
    }
}
