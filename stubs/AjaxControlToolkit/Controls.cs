// Plain stand-in for the AjaxControlToolkit controls that the site's markup declares: extenders add no behaviour, containers render their content.
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// The toolkit's extenders attach client-side behaviour to TargetControlID. These add no
    /// script, so the target control gets no callout, rounded corners, collapsing or calendar.
    /// </summary>
    public abstract class Extender : Control
    {
        public string TargetControlID { get; set; }
    }

    public class ValidatorCalloutExtender : Extender { }

    public class RoundedCornersExtender : Extender
    {
        public int Radius { get; set; }
    }

    public class CollapsiblePanelExtender : Extender
    {
        public string CollapseControlID { get; set; }
        public string ExpandControlID { get; set; }
        public bool Collapsed { get; set; }
    }

    public class CalendarExtender : Extender
    {
        public string Format { get; set; }
    }

    [ParseChildren(typeof(TabPanel), ChildrenAsProperties = false)]
    public class TabContainer : WebControl
    {
        public int ActiveTabIndex { get; set; }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
    }

    [ParseChildren(true), PersistChildren(false)]
    public class TabPanel : WebControl
    {
        public string HeaderText { get; set; }

        [Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateInstance(TemplateInstance.Single)]
        public ITemplate ContentTemplate { get; set; }

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (ContentTemplate != null)
                ContentTemplate.InstantiateIn(this);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.H3);
            writer.WriteEncodedText(HeaderText ?? "");
            writer.RenderEndTag();
            base.RenderContents(writer);
        }
    }
}
