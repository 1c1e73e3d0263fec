/*
 * Four named integer states, with Valid and Invalid beside the two bases.
 */
using System;

namespace NorvaRa
{
    public enum NumberFormat
    {
        Decimal = 0,
        Hexadecimal = 1,
        Valid = 2,
        Invalid = 3
    }
}
