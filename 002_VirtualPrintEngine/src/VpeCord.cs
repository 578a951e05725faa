/*
 * Holds distinct negative double constants and no instance fields; most are chained just above
 * Int32.MinValue.
 */
using System;

namespace VirtualPrintEngine
{
    internal struct VpeCord
    {
        public const double VLEFT = Int32.MinValue + 98;
        public const double VRIGHT = VLEFT - 1;
        public const double VTOP = VRIGHT - 3;
        public const double VBOTTOM = VTOP - 1;
        public const double VTOPMARGIN = VBOTTOM - 1;
        public const double VBOTTOMMARGIN = VTOPMARGIN - 1;
        /// <summary>
        /// This and VRIGHTMARGIN take VLEFT-2 and VLEFT-3, the gap between VRIGHT (VLEFT-1) and
        /// VTOP (VLEFT-4), so no two values clash.
        /// </summary>
        public const double VLEFTMARGIN = VLEFT - 2;
        public const double VRIGHTMARGIN = VLEFT - 3;
        public const double VRENDERWIDTH = -102;
        public const double VRENDERHEIGHT = VRENDERWIDTH - 1;
    }
}
