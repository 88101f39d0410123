/*
 * Lists the AIS display colours. Members take implicit byte values 0 to 21 in declaration order,
 * and AISResources uses these values as indexes into its pen and brush sets.
 */
using System.Reflection;

namespace Torrimex.Navsuite.SharedUI
{
    [Obfuscation(Feature = "renaming")]
    public enum AISColorEnum : byte
    {
        Other,
        Cargo,
        Tanker,
        Passenger,
        Tug,
        Hi_Speed,

        Dangerous,
        Lost,
        Gone,
        Text,
        TextBackground,
        TextWhenDangerous,
        TextBackgroundWhenDangerous,
        GuardZone,
        RangeRings,

        // Background colours
        OtherBg,
        CargoBg,
        TankerBg,
        PassengerBg,
        TugBg,
        Hi_SpeedBg,

        GuardZoneTransparent,
    }
}
