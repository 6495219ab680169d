/*
 * Flag values for where text is shortened. Middle equals End combined with Start.
 */
using System;
using RalnoRia;

namespace Attendant.Utilities
{
    [Flags]
    public enum EllipsisFormat
    {
        None = 0,
        End = 1,
        Start = 2,
        Middle = 3,
        Path = 4,
        Word = 8,
    }
}
