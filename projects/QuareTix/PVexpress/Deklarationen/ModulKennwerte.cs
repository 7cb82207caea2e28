namespace QuareTix.PVexpress.Deklarationen
{
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class ModulKennwerte
{
    
    private string iMPPField;
    
    private string iSCField;
    
    private UIPunkt[] uIKennlinieField;
    
    private string uMPPField;
    
    private string uOCField;
    
    private VorgabenType vorgabenField;
    
    public string IMPP
    {
        get
        {
            return this.iMPPField;
        }
        set
        {
            this.iMPPField = value;
        }
    }
    
    public string UMPP
    {
        get
        {
            return this.uMPPField;
        }
        set
        {
            this.uMPPField = value;
        }
    }
    
    public string ISC
    {
        get
        {
            return this.iSCField;
        }
        set
        {
            this.iSCField = value;
        }
    }
    
    public string UOC
    {
        get
        {
            return this.uOCField;
        }
        set
        {
            this.uOCField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("UIKennlinie")]
    public UIPunkt[] UIKennlinie
    {
        get
        {
            return this.uIKennlinieField;
        }
        set
        {
            this.uIKennlinieField = value;
        }
    }
    
    public VorgabenType Vorgaben
    {
        get
        {
            return this.vorgabenField;
        }
        set
        {
            this.vorgabenField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class UIPunkt
{
    
    private object iField;
    
    private object uField;
    
    public object U
    {
        get
        {
            return this.uField;
        }
        set
        {
            this.uField = value;
        }
    }
    
    public object I
    {
        get
        {
            return this.iField;
        }
        set
        {
            this.iField = value;
        }
    }
    
}
}
