namespace QuareTix.PVexpress.Deklarationen
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class OffGridData {
    
    private OffGridDataSystem systemField;
    
    private OffGridDataVerbrauch verbrauchField;
    
    private OffGridDataPVGenerator pVGeneratorField;
    
    private OffGridDataZusatzgeneratorData zusatzgeneratorDataField;

    private OffGridDataClustersData clustersDataField;

    private OffGridDataWirtschaftlichkeitOffGrid wirtschaftlichkeitOffGridField;

    /// <remarks/>
    public OffGridDataSystem System {
        get {
            return this.systemField;
        }
        set {
            this.systemField = value;
        }
    }
    
    /// <remarks/>
    public OffGridDataVerbrauch Verbrauch {
        get {
            return this.verbrauchField;
        }
        set {
            this.verbrauchField = value;
        }
    }
    
    /// <remarks/>
    public OffGridDataPVGenerator PVGenerator {
        get {
            return this.pVGeneratorField;
        }
        set {
            this.pVGeneratorField = value;
        }
    }
    
    /// <remarks/>
    public OffGridDataZusatzgeneratorData ZusatzgeneratorData {
        get {
            return this.zusatzgeneratorDataField;
        }
        set {
            this.zusatzgeneratorDataField = value;
        }
    }

    /// <remarks/>
    public OffGridDataClustersData ClustersData
    {
        get
        {
            return this.clustersDataField;
        }
        set
        {
            this.clustersDataField = value;
        }
    }

    /// <remarks/>
    public OffGridDataWirtschaftlichkeitOffGrid WirtschaftlichkeitOffGrid
    {
        get
        {
            return this.wirtschaftlichkeitOffGridField;
        }
        set
        {
            this.wirtschaftlichkeitOffGridField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class OffGridDataSystem {
    
    private int phasendefinitionField;
    
    private string kabelverlusteField;
    
    /// <remarks/>
    public int Phasendefinition
    {
        get
        {
            return this.phasendefinitionField;
        }
        set
        {
            this.phasendefinitionField = value;
        }
    }
    
    /// <remarks/>
    public string Kabelverluste {
        get {
            return this.kabelverlusteField;
        }
        set {
            this.kabelverlusteField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class KomponenteType {
    
    private string komponenteField;
    
    private string idField;
    
    private string kostenField;
    
    private string lebensdauerField;

    /// <remarks/>
    public string Komponente {
        get {
            return this.komponenteField;
        }
        set {
            this.komponenteField = value;
        }
    }
    
    /// <remarks/>
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    public string Kosten {
        get {
            return this.kostenField;
        }
        set {
            this.kostenField = value;
        }
    }
    
    /// <remarks/>
    public string Lebensdauer {
        get {
            return this.lebensdauerField;
        }
        set {
            this.lebensdauerField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ClusterType
{

    private string clusterNameField;

    private string anzahlWRField;

    private string anzahlBattField;

    private string anzahlBattReiheField;

    private ClusterTypeBatterie batterieField;

    private ClusterTypeBatteriewechselrichter batteriewechselrichterField;

    /// <remarks/>
    public string ClusterName
    {
        get
        {
            return this.clusterNameField;
        }
        set
        {
            this.clusterNameField = value;
        }
    }

    /// <remarks/>
    public string AnzahlWR
    {
        get
        {
            return this.anzahlWRField;
        }
        set
        {
            this.anzahlWRField = value;
        }
    }

    /// <remarks/>
    public string AnzahlBatt
    {
        get
        {
            return this.anzahlBattField;
        }
        set
        {
            this.anzahlBattField = value;
        }
    }

    /// <remarks/>
    public string AnzahlBattReihe
    {
        get
        {
            return this.anzahlBattReiheField;
        }
        set
        {
            this.anzahlBattReiheField = value;
        }
    }

    /// <remarks/>
    public ClusterTypeBatterie Batterie
    {
        get
        {
            return this.batterieField;
        }
        set
        {
            this.batterieField = value;
        }
    }

    /// <remarks/>
    public ClusterTypeBatteriewechselrichter Batteriewechselrichter
    {
        get
        {
            return this.batteriewechselrichterField;
        }
        set
        {
            this.batteriewechselrichterField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class ClusterTypeBatterie
{

    private string calculateLadeMaxField;

    private string iLadeMaxProzentField;

    private string useStandardLoadValuesField;

    private string tLade1Field;

    private string tLade2Field;

    private string tLade3Field;

    private string uLade1Field;

    private string uLade2Field;

    private string uLade3Field;

    private string uLadeFloatField;

    private string zyklus2Field;

    private string zyklus3Field;

    private string batterieIdField;

    /// <remarks/>
    public string CalculateLadeMax
    {
        get
        {
            return this.calculateLadeMaxField;
        }
        set
        {
            this.calculateLadeMaxField = value;
        }
    }

    /// <remarks/>
    public string ILadeMaxProzent
    {
        get
        {
            return this.iLadeMaxProzentField;
        }
        set
        {
            this.iLadeMaxProzentField = value;
        }
    }

    /// <remarks/>
    public string UseStandardLoadValues
    {
        get
        {
            return this.useStandardLoadValuesField;
        }
        set
        {
            this.useStandardLoadValuesField = value;
        }
    }

    /// <remarks/>
    public string TLade1
    {
        get
        {
            return this.tLade1Field;
        }
        set
        {
            this.tLade1Field = value;
        }
    }

    /// <remarks/>
    public string TLade2
    {
        get
        {
            return this.tLade2Field;
        }
        set
        {
            this.tLade2Field = value;
        }
    }

    /// <remarks/>
    public string TLade3
    {
        get
        {
            return this.tLade3Field;
        }
        set
        {
            this.tLade3Field = value;
        }
    }

    /// <remarks/>
    public string ULade1
    {
        get
        {
            return this.uLade1Field;
        }
        set
        {
            this.uLade1Field = value;
        }
    }

    /// <remarks/>
    public string ULade2
    {
        get
        {
            return this.uLade2Field;
        }
        set
        {
            this.uLade2Field = value;
        }
    }

    /// <remarks/>
    public string ULade3
    {
        get
        {
            return this.uLade3Field;
        }
        set
        {
            this.uLade3Field = value;
        }
    }

    /// <remarks/>
    public string ULadeFloat
    {
        get
        {
            return this.uLadeFloatField;
        }
        set
        {
            this.uLadeFloatField = value;
        }
    }

    /// <remarks/>
    public string Zyklus2
    {
        get
        {
            return this.zyklus2Field;
        }
        set
        {
            this.zyklus2Field = value;
        }
    }

    /// <remarks/>
    public string Zyklus3
    {
        get
        {
            return this.zyklus3Field;
        }
        set
        {
            this.zyklus3Field = value;
        }
    }

    /// <remarks/>
    public string BatterieId
    {
        get
        {
            return this.batterieIdField;
        }
        set
        {
            this.batterieIdField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class ClusterTypeBatteriewechselrichter
{

    private string time1Stufe1Field;

    private string time2Stufe1Field;

    private string time1Stufe2Field;

    private string time2Stufe2Field;

    private string sOCStufe1Field;

    private string sOCStufe2Field;

    private string sOCStufe3Field;

    private string batterieInvIdField;

    /// <remarks/>
    public string Time1Stufe1
    {
        get
        {
            return this.time1Stufe1Field;
        }
        set
        {
            this.time1Stufe1Field = value;
        }
    }

    /// <remarks/>
    public string Time2Stufe1
    {
        get
        {
            return this.time2Stufe1Field;
        }
        set
        {
            this.time2Stufe1Field = value;
        }
    }

    /// <remarks/>
    public string Time1Stufe2
    {
        get
        {
            return this.time1Stufe2Field;
        }
        set
        {
            this.time1Stufe2Field = value;
        }
    }

    /// <remarks/>
    public string Time2Stufe2
    {
        get
        {
            return this.time2Stufe2Field;
        }
        set
        {
            this.time2Stufe2Field = value;
        }
    }

    /// <remarks/>
    public string SOCStufe1
    {
        get
        {
            return this.sOCStufe1Field;
        }
        set
        {
            this.sOCStufe1Field = value;
        }
    }

    /// <remarks/>
    public string SOCStufe2
    {
        get
        {
            return this.sOCStufe2Field;
        }
        set
        {
            this.sOCStufe2Field = value;
        }
    }

    /// <remarks/>
    public string SOCStufe3
    {
        get
        {
            return this.sOCStufe3Field;
        }
        set
        {
            this.sOCStufe3Field = value;
        }
    }

    /// <remarks/>
    public string BatterieInvId
    {
        get
        {
            return this.batterieInvIdField;
        }
        set
        {
            this.batterieInvIdField = value;
        }
    }
}
}
