/*
 * A plain holder that pairs a customer code with a decimal amount.
 */
namespace IxsaZa
{
    /// <summary>
    /// 得意先ごとの売掛残
    /// </summary>
    public class Uliate_info
    {
        public string cust_id;
        public decimal zen_zan;
    }
}
