/*
 * Traces a text box's value through the page lifecycle. Each stage override appends its stage name
 * and the HTML-encoded text to a shared log. Render writes that log after the page output.
 */
namespace PV179_Demo {
    
    
    public partial class PageLifeCycleDemo : System.Web.UI.Page {
        
        protected string mControlLog = "";
        
        protected override void OnPreInit(System.EventArgs e) {
            base.OnPreInit(e);
            mControlLog += "PreInit: " + System.Web.HttpUtility.HtmlEncode(txtText.Text) + "</br>";
        }
        
        protected override void OnInit(System.EventArgs e) {
            base.OnInit(e);
            mControlLog += "Init: " + System.Web.HttpUtility.HtmlEncode(txtText.Text) + "</br>";
        }
        
        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);
            mControlLog += "Load: " + System.Web.HttpUtility.HtmlEncode(txtText.Text) + "</br>";
        }
        
        protected override void OnPreRender(System.EventArgs e) {
            base.OnPreRender(e);
            mControlLog += "PreRender: " + System.Web.HttpUtility.HtmlEncode(txtText.Text) + "</br>";
        }
        
        protected override void Render(System.Web.UI.HtmlTextWriter writer) {
            base.Render(writer);
            writer.Write(mControlLog);
        }
        
        protected void btnPostback_Click(object sender, System.EventArgs e) {
            // Runs after Load and before PreRender, so on that postback only the PreRender entry
            // shows this value.
            txtText.Text = "Changed!";
        }
    }
}
