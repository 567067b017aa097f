/*
 * Defines a Crystal Reports report class that is tied to one embedded report resource and exposes
 * the report's first five sections by position. The resource-name properties and NewGenerator
 * return fixed values, and their setters discard whatever is assigned. Each SectionN property
 * reads ReportDefinition.Sections at the moment it is accessed.
 */
using System.ComponentModel;
                          
namespace IxsaZa
{
    /// <summary>
    /// CR_load の概要の説明です。
	/// CrystalDecisions.CrystalReports.Engine.ReportClass を継承する報告書クラスが自動生成
	/// されました。
    /// </summary>
    public class CR_load: CrystalDecisions.CrystalReports.Engine.ReportClass
    { 
        public CR_load()
        {
        }

		/// <summary>
		/// The getter always returns the same file name, and the setter ignores assignments, so
		/// callers cannot redirect the report to another resource through this property.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "CR_load.rpt";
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

		/// <summary>
		/// This is the namespace-qualified form of ResourceName; keep the two in step if the report
		/// file is renamed or moved.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "IxsaZa.CR_load.rpt";
			}
			set
			{
				// 何もしません。
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Section1 to Section5 map to indexes 0 to 4, so the mapping follows section order
				// in the report, not section names.
				return this.ReportDefinition.Sections[0];
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
    }
}
