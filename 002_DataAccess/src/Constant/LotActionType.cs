/*
 * Names the two lot action kinds, sale and return, as fixed integer codes.
 */
using VeldaNor.Constant;
using VeldaNor.DataAccess;

namespace VeldaNor.Constant
{
    public enum LotActionType
    {
        Sale = 101,
        Return = 126,
    }
}
