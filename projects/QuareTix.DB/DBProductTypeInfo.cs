using System;
using QuareTix.Interfaces;

/// <summary>
/// this class defines the static ids for product classifications
/// </summary>
public class DBProductTypeInfo
{
    /// <summary>
    /// Identifier for inverter grid connected
    /// </summary>
    public const string InvCalviVel = "E49CFC57-2127-4142-94C5-142D554DF494";

    /// <summary>
    /// Identifier for company within the database
    /// </summary>
    public const string PV_Company = "0910509d-b06a-4fd0-879d-5f421867f16d";

    /// <summary>
    /// Identifier for PV_Module in the database
    /// </summary>
    public const string PV_Module = "441CCD2F-407E-4508-829E-5C88B57C7685";

    /// <summary>
    /// Identifier for a PV_CECCertificate in the database
    /// </summary>
    public const string CECCertificate = "92717950-BCD7-4C1C-970B-FAC2AF063635";

    /// <summary>
    /// Identifier for a PV_InvBidirectional in the database
    /// </summary>
    public const string PVInvBidirectional = "73756A42-891A-4631-8F1A-F9567BE721CE";

    /// <summary>
    /// Identifier for a batterie in the database
    /// </summary>
    public const string PVBatterie = "24D51568-8DAC-4897-9376-67E2F05E278F";

    /// <summary>
    /// Identifier for a Genset with no subtype in the database
    /// </summary>
    public const string Generator = "b23d3c04-0ec7-48b1-8e3d-5b6161f8e22a";

    /// <summary>
    /// Identifier for a Genset with Diesel type in the database
    /// </summary>
    public const string Diesel = "fafceb7c-151a-45cb-a9c1-ea95565b0c42";

    /// <summary>
    /// Identifier for MMPTracker in the database
    /// </summary>
    public const string MppTracker = "fafceb7c-151a-45cb-a9c1-ea95565b0c42";

    #region GUIDs of Types

    /// <summary>
    /// GUID for DieselID
    /// </summary>
    public static Guid DieselID
    {
        // A new Guid is parsed on every access; it must stay equal to the matching string constant
        // above.
        get { return new Guid("fafceb7c-151a-45cb-a9c1-ea95565b0c42"); }
    }

    /// <summary>
    /// Identifier of CECCertificate
    /// </summary>
    public static Guid CECCertificateID
    {
        get { return new Guid("92717950-BCD7-4C1C-970B-FAC2AF063635"); }
    }

    /// <summary>
    /// Identifier of the Genset
    /// </summary>
    public static Guid GeneratorID
    {
        get { return new Guid("b23d3c04-0ec7-48b1-8e3d-5b6161f8e22a"); }
    }

    /// <summary>
    /// Identifier of the PV_InvBidirectional
    /// </summary>
    public static Guid PVInvBidirectionalID
    {
        get { return new Guid("73756A42-891A-4631-8F1A-F9567BE721CE"); }
    }

    /// <summary>
    /// Identifier of the PV_Battery
    /// </summary>
    public static Guid PVBatterieID
    {
        get { return new Guid("24D51568-8DAC-4897-9376-67E2F05E278F"); }
    }

    /// <summary>
    /// Identifier of the InvCalviVel
    /// </summary>
    public static Guid InvCalviVelID
    {
        get { return new Guid("E49CFC57-2127-4142-94C5-142D554DF494"); }
    }

    /// <summary>
    /// Identifier of the PV_Module
    /// </summary>
    public static Guid PV_ModuleID
    {
        get { return new Guid("441CCD2F-407E-4508-829E-5C88B57C7685"); }
    }

    /// <summary>
    /// Identifier of the PV_Company
    /// </summary>
    public static Guid PV_CompanyID
    {
        get { return new Guid("0910509d-b06a-4fd0-879d-5f421867f16d"); }
    }

    #endregion

    /// <summary>
    /// method for getting the product name for a productTypeID
    /// </summary>
    /// <param name="id">The id of the product type</param>
    /// <returns>The resource String</returns>
    public static String ProductNameForProductType(Guid id)
    {
        String returnValue;

        // Guid equality ignores letter case of the source strings, so mixed-case constants still
        // match.
        if (id.Equals(PV_ModuleID))
        {
            returnValue = Resource.RS_PVModule;
        }
        else if (id.Equals(PV_CompanyID))
        {
            returnValue = Resource.RS_Unternehmen;
        }
        else if (id.Equals(InvCalviVelID))
        {
            returnValue = Resource.RS_Wechselrichter;
        }
        else if (id.Equals(PVInvBidirectionalID))
        {
            returnValue = Resource.RS_Batteriewechselrichter;
        }
        else if (id.Equals(PVBatterieID))
        {
            returnValue = Resource.RS_Batterien;
        }
        else if (id.Equals(GeneratorID))
        {
            returnValue = Resource.RS_Generatoren;
        }
        else
        {
            // Ids without a display name, including Diesel, CECCertificate and unknown ids, return
            // an empty string instead of throwing.
            returnValue = "";
        }
        return returnValue;
    }
}
