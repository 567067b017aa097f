/*
 * Typed Crystal Reports class for CR_SeiKyu.rpt, built the same way as CR_Nohin with only the
 * report file name changed. Assignments to the three overridden properties are ignored.
 */
namespace IxsaZa
{
    /// <summary>
    /// 請求書の報告書クラス（CR_SeiKyu.rpt）
    /// </summary>
    public class CR_SeiKyu : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CR_SeiKyu()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "CR_SeiKyu.rpt";
            }
            set
            {
                // 何もしません。
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // 何もしません。
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "IxsaZa.CR_SeiKyu.rpt";
            }
            set
            {
                // 何もしません。
            }
        }
    }
}
