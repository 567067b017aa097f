// Stand-in for Crystal Reports (CrystalDecisions.*), a report renderer that no package
// registry serves. It holds only what src/ uses: report classes keep the data set given to
// SetDataSource, and CrystalReportViewer shows the report's name and that data, a column a
// field. No .rpt layout exists here and none is read or rendered.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        // The five sections every report starts with: report header, page header, details,
        // report footer and page footer.
        private readonly List<Section> sections = new List<Section>
        {
            new Section(), new Section(), new Section(), new Section(), new Section()
        };

        public List<Section> Sections
        {
            get { return sections; }
        }
    }

    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();

        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        /// <summary>The data set given to SetDataSource; null until then.</summary>
        public DataSet DataSource { get; private set; }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>Readies the engine; the stand-in has no layout to read.</summary>
        public void Load()
        {
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.Shared
{
    public class RequestContext
    {
    }

    public class ExportOptions
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(360);
    }

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Shows the report's name and the rows of its data set, so that what would print can be
    /// read on the screen.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly Label title = new Label();
        private readonly DataGridView grid = new DataGridView();

        public CrystalReportViewer()
        {
            title.Dock = DockStyle.Top;
            title.Height = 24;
            title.TextAlign = ContentAlignment.MiddleLeft;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            Controls.Add(grid);
            Controls.Add(title);
        }

        public object ReportSource { get; set; }

        // Shown when the viewer first appears, since the report's data may be set after the
        // viewer is given the report.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ReportDocument report = ReportSource as ReportDocument;
            if (report == null)
            {
                return;
            }
            title.Text = report.ResourceName;
            if (report.DataSource != null && report.DataSource.Tables.Count > 0)
            {
                grid.DataSource = report.DataSource.Tables[0];
            }
        }
    }
}
