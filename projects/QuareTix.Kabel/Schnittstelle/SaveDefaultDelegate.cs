namespace QuareTix.Kabel.Schnittstelle {
    /// <summary>
    /// set a new default attribute value
    /// </summary>
    public delegate void SaveDefaultDelegate(double newDefault);
}
