// Stand-in for the vendor's licence server, which product activation asks to accept a key.
// It cannot be reached from here, so it refuses every key.
namespace PrinoVex.Licence
{
    public static class LicenceServer
    {
        public static bool Activate(string p_strProduct, string p_strKey)
        {
            return false;
        }
    }
}
