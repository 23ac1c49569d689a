/*
 * Always reports false, so no callsign is ever treated as listed.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {

        public static bool CheckIfInList(String call)
        {
            return false;
        }

    }
}
