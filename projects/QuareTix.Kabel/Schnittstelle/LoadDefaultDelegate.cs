namespace QuareTix.Kabel.Schnittstelle {
    /// <summary>
    /// return the current default attribute value
    /// </summary>
    public delegate double LoadDefaultDelegate();
}
