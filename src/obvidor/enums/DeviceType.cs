/*
 * Unknown is implicitly 0, and the other members are the powers of two 1, 2 and 4.
 */
namespace obvidor.enums
{
    public enum DeviceType
    {
        Unknown,
        Obvidor_WPF = 1,
        Obvidor_Android = 2,
        Obvidor_Selfordering = 4
    }
}
