/*
 * Both constructors only forward to CusFrmCardAdd with true as the last argument; the first passes
 * null for the card and the customer code.
 */
namespace ZENNOZO
{
    /// <summary>
    /// 功能描述    ：新办、修改次数卡(同 CusFrmCardAdd,卡类型为类别不是 1 的次数卡,办卡的次数记为剩余次数)
    /// </summary>
    public class CusFrmNumberCard : CusFrmCardAdd
    {
        public CusFrmNumberCard(CusFrmCard cusFrmCard)
            : base(cusFrmCard, null, null, true)
        {
        }

        public CusFrmNumberCard(CusFrmCard cusFrmCard, string customerCard, string customerCode)
            : base(cusFrmCard, customerCard, customerCode, true)
        {
        }
    }
}
