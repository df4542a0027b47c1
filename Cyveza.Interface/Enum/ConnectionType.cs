/*
 * Lists connection kinds; each non-None member is a distinct single bit.
 */
using System;

namespace Cyveza.Interface.Enum
{
    public enum ConnectionType
    {
        None        = 0b00000,
        Driver      = 0b00001,
        USB         = 0b00010,
        Bluetooth   = 0b00100,
        Net         = 0b01000
    }
}
