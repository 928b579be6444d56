using VeldaNor.BusinessLogicHelpers;
using VeldaNor.Constant;
using VeldaNor.DataAccess;
using VeldaNor.Model;
using RetailHero.POS.CoreBusiness.Services;
using RetailHero.POS.CoreBusiness.Items;
using RetailHero.POS.POSCore;
using VeldaNor.Common;

namespace VeldaNor.Constant
{
    public enum LotActionType
    {
        Sale = 101,
        Return = 126,
    }
}
