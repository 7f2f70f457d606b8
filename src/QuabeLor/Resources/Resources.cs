using System.Drawing;

namespace QuabeLor.Resources
{
    // Temporary, so that this branch builds: the strings part writes the real image store.
    public static class Resources
    {
        public static Icon GetIcon(string name)
        {
            return SystemIcons.Application;
        }
    }
}
