/*
 * Holds one company record as public string fields with no behaviour, so every value, including
 * the flag prt_flg, stays text and any parsing is left to callers.
 */
namespace IxsaZa
{
    /// <summary>
    /// 自社情報（m_company）
    /// </summary>
    public class MyCompanyInfo
    {
        public string company_id;
        public string company_name;
        public string addr1;
        public string addr2;
        public string addr3;
        public string tel;
        public string fax;
        public string prt_flg;
        public string bkname;
        public string stname;
        public string kin_typ;
        public string kouza;
        public string yobi_1;
        public string yobi_2;
        public string yobi_3;
    }
}
