/*
 * Typed Crystal Reports class for the report file CR_Nohin.rpt: every property getter returns a
 * fixed value and every setter ignores what it is given, so the resource names and the
 * NewGenerator flag stay the same for each instance.
 */
namespace IxsaZa
{
    /// <summary>
    /// 納品書の報告書クラス（CR_Nohin.rpt）
    /// </summary>
    public class CR_Nohin : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CR_Nohin()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "CR_Nohin.rpt";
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
                // The ResourceName file name with the IxsaZa namespace prefix added.
                return "IxsaZa.CR_Nohin.rpt";
            }
            set
            {
                // 何もしません。
            }
        }
    }
}
