/*
 * Wraps a Crystal Reports layout embedded in the assembly as a strongly typed report class, and
 * pairs it with a component that a report viewer can use as a cached report source. CR_MT01 names
 * the embedded resource and exposes its first five sections by position. CachedCR_MT01 answers the
 * caching questions with fixed values and builds a new CR_MT01 on each CreateReport call. Setters
 * on both classes discard whatever is assigned.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

namespace IxsaZa
{
    public class CR_MT01 : ReportClass
    {
        public CR_MT01()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "CR_MT01.rpt";
            }
            set
            {
                // do nothing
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
                // do nothing
            }
        }
        /// <summary>
        /// FullResourceName repeats the namespace in front of ResourceName, so the two strings must
        /// change together if the namespace or the embedded file name changes.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "IxsaZa.CR_MT01.rpt";
            }
            set
            {
                // do nothing
            }
        }

        // '
        // ' The following is a list of all the sections in this report.
        // '/
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Sections are reached by index into ReportDefinition.Sections, so Section1 to
                // Section5 expect the layout to keep at least five sections in this order.
                return ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
    }
    
    
    // '
    // ' A custom "typesafe" strongly-typed Cached Report Source
    // '
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCR_MT01 : Component, ICachedReport
    {
        public CachedCR_MT01()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout is the library's default constant, and assigning a new value has no
                // effect.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            IxsaZa.CR_MT01 rpt = new IxsaZa.CR_MT01();
            // A new report is built on every call and given this component's Site, so it sees the
            // same container services as the component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null for every request, so no request-specific key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
