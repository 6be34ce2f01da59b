/*
 * Holds one parsed log match: a name and its integer amount.
 */
using System;

namespace GVLog.LogParse
{
    class Info
    {
        public String name;
        public int num;
    }
}
