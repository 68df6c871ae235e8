using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
           // Every callsign is reported as not found, so callers never see a confirmed user.
           return false;

        }


    }
}
