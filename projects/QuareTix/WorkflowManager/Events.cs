namespace QuareTix.WorkflowManager
{
    /// <summary>
    /// The aspects the button panel sends: each names the public method that receives it.
    /// A page button sends the same aspect as the start does for the first page.
    /// </summary>
    public static class Events
    {
        public const string EXECUTE_BTN_BACK = "Previous";
        public const string EXECUTE_BTN_NEXT = "Next";
        public const string SELECT_GUI_PAGE = "BtnPanel_Changed";
    }
}
