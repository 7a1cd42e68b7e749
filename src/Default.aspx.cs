/*
 * Supplies page markup with a helper that upper-cases the given text.
 */
namespace PV179_Demo {
    
    
    public partial class _Default : System.Web.UI.Page {
        
        protected string MyDynamicallyComputedText(string text) {
            return text.ToUpper();
        }
        
    }
}
