/*
 * Shows control state across postbacks. Page_Load attaches the button handlers, and it sets a
 * default text only on the first request. Button clicks then copy one text box into the other or
 * set a label's text.
 */
namespace PV179_Demo {
    
    
    public partial class ViewStateDemo : System.Web.UI.Page {
        
        protected void Page_Load(object sender, System.EventArgs e) {
            // These handlers are attached on every request, since click events are raised only
            // after Load and need them in place each time.
            btnSetText1.Click += new System.EventHandler(this.btnSetText1_Click);
            btnSetText2.Click += new System.EventHandler(this.btnSetText2_Click);
            btnPrintText.Click += new System.EventHandler(this.btnPrintText_Click);
            
            if (!IsPostBack) {
                // set default value for text field on the first request, so a posted text is kept
                txtText1.Text = "Default value";
            }
        }
        
        protected void btnPrintText_Click(object sender, System.EventArgs e) {
            txtText2.Text = txtText1.Text;
        }
        
        protected void btnSetText1_Click(object sender, System.EventArgs e) {
            lblText1.Text = "Yay! It works! #1";
        }
        
        protected void btnSetText2_Click(object sender, System.EventArgs e) {
            lblText2.Text = "Yay! It works! #2";
        }
    }
}
