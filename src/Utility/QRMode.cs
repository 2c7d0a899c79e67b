/*
 * Defines two modes, SINGLE and MULTI, with no other members.
 */
namespace Utility
{
    public enum QRMode
    {
        SINGLE,
        MULTI
    }
}
