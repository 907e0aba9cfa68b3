/*
 * Binds the TopAdvertisers.rpt Crystal Reports layout, embedded in the assembly under its full
 * namespace name, to a strongly typed ReportClass, and adds a cached wrapper that hands out new
 * instances of it. The report class fixes its resource names and exposes its first five sections
 * by position. The wrapper tells the Crystal caching layer that the report may be cached, that it
 * does not share database logon details, and that it uses the default time-out.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.Drawing;
using System.ComponentModel;

namespace OPMS_V1.Restricted.Admin.CrystalReport
{
    
    
    public class TopAdvertisers : ReportClass
    {
        public TopAdvertisers() {
        }
        
        /// <summary>
        /// Every setter in this file ignores the assigned value, so these names and flags keep
        /// their fixed values at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "TopAdvertisers.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// The engine finds the embedded layout by this name, namespace plus file name, so it has
        /// to match the resource's manifest name.
        /// </summary>
        public override string FullResourceName {
            get {
                return "OPMS_V1.Restricted.Admin.CrystalReport.TopAdvertisers.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section1 to Section5 read ReportDefinition.Sections at indices 0 to 4; on a layout with
        /// fewer sections, reading a higher one throws.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
    
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedTopAdvertisers : Component, ICachedReport {

        public CachedTopAdvertisers() {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }

        /// <summary>
        /// Each call builds a separate report and copies this component's Site, so the report
        /// shares the wrapper's container context.
        /// </summary>
        public virtual ReportDocument CreateReport() {

            TopAdvertisers rpt = new TopAdvertisers();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null for every request, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;

            return key;
        }
    }
}
