// Stand-in for combit List & Label 13 (report renderer): the enumerations the program uses.
namespace combit.ListLabel13
{
    public enum LlFieldType
    {
        Text,
        Numeric,
        Numeric_Localized,
        Date,
        Date_OLE,
        Date_Delphi_1,
        Date_VFoxPro,
        Date_DMY,
        Date_MDY,
        Date_YMD,
        Date_YYYYMMDD,
        Date_Localized,
        Boolean,
        RTF,
        HTML,
        Drawing,
        Drawing_hMeta,
        Drawing_hEMeta,
        Drawing_hBitmap,
        Drawing_hIcon,
        Barcode,
        Drawing_UserObj,
        Drawing_UserObj_Dlg
    }

    /// <summary>
    /// Only List is defined here, while List &amp; Label also has label and card projects.
    /// </summary>
    public enum LlProject
    {
        List
    }

    public enum LlPrintMode
    {
        Preview,
        Export
    }

    public enum LlBoxType
    {
        NormalWait
    }

    public enum LlExtensionType
    {
        Export
    }

    public enum LlLanguage
    {
        German,
        English
    }

    public enum LlButtonState
    {
        Show,
        Hide
    }
}
