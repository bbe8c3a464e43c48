/*
 * A byte-backed two-value mode where Default is zero, which is also the enum's default value.
 */
namespace Zalvotia.Ics.Roller.Enums
{
    public enum RollerTanpuMoniMode:byte
    {
        Default = 0,
        Moni = 1,
    }
}
