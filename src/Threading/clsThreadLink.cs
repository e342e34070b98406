/*
 * Plain holder that pairs a name with an integer index.
 */
using System;

namespace LorviRa.Threading
{
    public class clsThreadLink
    {

        public string Name;
        public int Index;

        public clsThreadLink()
        {
        }
    }
}
