using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace QuareTix.PVexpress.Deklarationen
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class VorgabenType
{
    
    private object gField;
    
    private object tField;
    
    public object T
    {
        get
        {
            return this.tField;
        }
        set
        {
            this.tField = value;
        }
    }
    
    public object G
    {
        get
        {
            return this.gField;
        }
        set
        {
            this.gField = value;
        }
    }
}
}
