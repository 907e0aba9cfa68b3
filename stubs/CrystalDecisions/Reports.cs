// Plain stand-in for the Crystal Reports types that the admin report uses: no report engine; the viewer names the report it was given.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section { }

    public class ReportDefinition
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class ReportDocument : Component
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
    }

    public class ReportClass : ReportDocument { }
}

namespace CrystalDecisions.Shared
{
    public class ExportOptions { }

    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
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

namespace CrystalDecisions.Web
{
    public class Report
    {
        public string FileName { get; set; }
    }

    [ParseChildren(true), PersistChildren(false)]
    public class CrystalReportSource : Control
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Report Report { get; set; } = new Report();
    }

    public class CrystalReportViewer : WebControl
    {
        public string ReportSourceID { get; set; }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }

        /// <summary>
        /// The real viewer renders the report itself. This one writes only the source's FileName,
        /// or "none" when ReportSourceID finds no CrystalReportSource in the naming container.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            CrystalReportSource source = NamingContainer.FindControl(ReportSourceID ?? "") as CrystalReportSource;
            writer.WriteEncodedText("Report: " + (source != null ? source.Report.FileName : "none"));
        }
    }
}
