using System;
using System.Globalization;
using System.Collections.Generic;

using QuareTix.Common;
using QuareTix.Interfaces;

/// <summary>
/// Metadata for one product field, with conversion of its value between the stored unit and the
/// unit of the current unit system.
/// </summary>
public class ProductFieldInfo : IProductFieldInfo
{
    private float _Faktor = 1;
    private bool m_CanUserViewField = true;
    private object _FieldDefault;
    private string _FieldDescription;
    private Guid _FieldGUID;
    /// <summary>
    /// The digits after the last '.' set the rounding precision in ValueGUI and ValueBasic; the
    /// default "#####.00" gives 2 decimals.
    /// </summary>
    private String m_FieldMask = "#####.00";
    private String _FieldMax;
    private String _FieldMin;
    private String _FieldName;
    private String _FieldShortDescription;
    private String _FieldUnit;
    private Guid _UnitGroupID;
    private Dictionary<UnitEnum, Guid> unitDictionary = new Dictionary<UnitEnum, Guid>();
    private bool _ShowAsDefault;
    private Type _FieldType;

    public bool CanUserViewField
    {
        get { return m_CanUserViewField; }
        set { m_CanUserViewField = value; }
    }

    public object FieldDefault
    {
        get { return _FieldDefault; }
        set { _FieldDefault = value; }
    }

    public string FieldDescription
    {
        get
        {
            return _FieldDescription;
        }
        set
        {
            _FieldDescription = value;
        }
    }

    /// <summary>
    /// Appends the unit in brackets, e.g. "Power" with unit "kW" gives "Power [kW]"; with a null
    /// unit only the description is returned.
    /// </summary>
    public string FieldDescriptionWithUnit
    {
        get
        {
            string unitDesc = "";
            if (FieldUnit != null)
                unitDesc = " [" + FieldUnit + "]"; 
            return FieldDescription + unitDesc;
        }
    }

    public Guid Id
    {
        get
        {
            return _FieldGUID;
        }
        set
        {
            _FieldGUID = value;
        }
    }

    public string FieldMask
    {
        get
        {
            return m_FieldMask;
        }
        set
        {
            m_FieldMask = value;
        }
    }

    public String FieldMax
    {
        get
        {
            return _FieldMax;
        }
        set
        {
            _FieldMax = value;
        }
    }

    public String FieldMin
    {
        get
        {
            return _FieldMin;
        }
        set
        {
            _FieldMin = value;
        }
    }

    public String FieldName
    {
        get
        {
            return _FieldName;
        }
        set
        {
            _FieldName = value;
        }
    }

    public String FieldShortDescription
    {
        get
        {
            return _FieldShortDescription;
        }
        set
        {
            _FieldShortDescription = value;
        }
    }

    public String FieldUnit
    {
        get
        {
            return _FieldUnit;
        }
        set
        {
            _FieldUnit = value;
        }
    }
    public Guid UnitGroupID
    {
        get
        {
            return _UnitGroupID;
        }
        set
        {
            _UnitGroupID = value;
        }
    }

    /// <summary>
    /// Get-only, but callers fill it to pin a fixed target unit for each unit system.
    /// </summary>
    public Dictionary<UnitEnum, Guid> UnitDictionary
    {
        get { return unitDictionary; }
    }

    public bool ShowAsDefault
    {
        get { return this._ShowAsDefault; }
        set { this._ShowAsDefault = value; }
    }

    /// <summary>
    /// Number of the field in the product data sheet of the report (e.g. 101 width, 102 height);
    /// 0 for fields the report does not show.
    /// </summary>
    public int FieldID { get; set; }

    /// <summary>
    /// Unit of the field in the report's data sheets (ReportWriter's Unit constants); 0 when none.
    /// </summary>
    public int UnitID { get; set; }

    /// <summary>
    /// Section of the data sheet the field belongs to (ReportWriter's EnergieProdukt constants).
    /// </summary>
    public int ProductID { get; set; }

    /// <summary>
    /// Key by which the inverter data sheet of the report looks the field up (e.g. "MaxAC").
    /// </summary>
    public string FieldKey { get; set; }

    /// <summary>
    /// Name by which the MPP tracker block of the report looks the field up (e.g. "MPPTrackerPmax").
    /// </summary>
    public string Name { get; set; }

    public Type FieldType
    {
      get { return _FieldType; }
      set { _FieldType = value; }
    }

    public float FieldFaktor
    {
        get { return this._Faktor; }
        set { this._Faktor = value; }
    }

    /// <summary>
    /// Converts a stored value for display. A field with no unit group returns the input unchanged
    /// and is never parsed.
    /// </summary>
    public String ValueGUI(string vBasic)
    {
        if (UnitGroupID.Equals(new Guid("00000000-0000-0000-0000-000000000000")))
            return vBasic;
        // Parses with the invariant culture, so the input must use '.' as the decimal separator;
        // text that does not parse throws FormatException.
        float f = Convert.ToSingle(vBasic, CultureInfo.InvariantCulture);
        // A mask with no '.' yields the whole mask as the last part, so its full length becomes
        // the precision.
        String[] vKomma = this.FieldMask.Split('.');
        Guid g;
        Guid unitGuid = Guid.Empty;
        // A unit pinned for the current system wins; otherwise Value picks the unit, and the unit
        // it reports is discarded.
        if (UnitDictionary.TryGetValue(UnitExtension.Instance.CurrentSystem, out g))
            return UnitExtension.Instance.ValueFIX(f, vKomma[vKomma.Length - 1].ToString().Length, UnitGroupID, g).ToString();
        else 
            return UnitExtension.Instance.Value(f, vKomma[vKomma.Length - 1].ToString().Length, UnitGroupID, ref unitGuid).ToString();
    }

    /// <summary>
    /// Converts a value shown in the GUI back to the stored unit: the unit ValueGUI shows in (the
    /// pinned one, else the one of the current system) is converted back to the basic unit.
    /// </summary>
    public String ValueBasic(string vGUI)
    {
        if (UnitGroupID.Equals(new Guid("00000000-0000-0000-0000-000000000000")))
            return vGUI;
        float f = Convert.ToSingle(vGUI, CultureInfo.InvariantCulture);
        String[] vKomma = this.FieldMask.Split('.');
        Guid g;
        Guid unitGuid = Guid.Empty;
        if (UnitDictionary.TryGetValue(UnitExtension.Instance.CurrentSystem, out g))
            return Math.Round(UnitExtension.Instance.GetBasicValue(f, g), vKomma[vKomma.Length - 1].ToString().Length).ToString();
        UnitExtension.Instance.Value(f, 0, UnitGroupID, ref unitGuid);
        return Math.Round(UnitExtension.Instance.GetBasicValue(f, unitGuid), vKomma[vKomma.Length - 1].ToString().Length).ToString();
    }
}
