namespace QuareTix.PVSOL
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Roof model

    /// <summary>
    /// A corner of a roof item in metres. The 2D roof leaves Z at 0.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Roof3DPoint
    {
        [DataMember]
        public float X { get; set; }
        [DataMember]
        public float Y { get; set; }
        [DataMember]
        public float Z { get; set; }
    }

    /// <summary>
    /// The distance kept free along the edge of a roof item from Pk1 to Pk2.
    /// </summary>
    [DataContract(IsReference = true)]
    public class RandAbstand
    {
        [DataMember]
        public Roof3DPoint Pk1 { get; set; }
        [DataMember]
        public Roof3DPoint Pk2 { get; set; }
        [DataMember]
        public float Abstand { get; set; }
    }

    /// <summary>
    /// Project values of a 2D roof: the captions of its four sides, its orientation and the
    /// sun elevation the shading is judged at.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ProjektdatenRoof2D
    {
        [DataMember]
        public string Caption_L { get; set; }
        [DataMember]
        public string Caption_T { get; set; }
        [DataMember]
        public string Caption_R { get; set; }
        [DataMember]
        public string Caption_B { get; set; }
        [DataMember]
        public float AzimutDach { get; set; }
        [DataMember]
        public float DachNeigung { get; set; }
        [DataMember]
        public float AufstellwinkelPVModul { get; set; }
        [DataMember]
        public int AnlagenArt { get; set; }
        [DataMember]
        public float HoehenWinkel { get; set; }
        [DataMember]
        public DateTime DatumHoehenWinkel { get; set; }

        /// <summary>
        /// The module tilt; the roof file carries it as AufstellwinkelPVModul.
        /// </summary>
        public float Gamma
        {
            get { return AufstellwinkelPVModul; }
            set { AufstellwinkelPVModul = value; }
        }

        /// <summary>
        /// The installation type as the roof file carries it.
        /// </summary>
        public int AnlagenArtPVSOL
        {
            get { return AnlagenArt; }
        }
    }

    /// <summary>
    /// The module placed on the roof and the site, written into the roof file for the shading.
    /// Sizes in metres, power in kW, angles in degrees.
    /// </summary>
    public class ReferencePVModule
    {
        public Guid ID { get; set; }
        public string PVModuleDescription { get; set; }
        public float PV_Power { get; set; }
        public float FeldItemWidth { get; set; }
        public float FeldItemHeight { get; set; }
        public float AbstandModuleX { get; set; }
        public float AbstandModuleY { get; set; }
        public float Azimut { get; set; }
        public float Neigung { get; set; }
        public float Laengengrad { get; set; }
        public float Breitengrad { get; set; }
    }

    #endregion

    #region Roof file (Roof2D)

    /// <remarks/>
    [Serializable]
    public class PointType
    {
        public string X { get; set; }
        public string Y { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class RoofItemTypeRandabstand
    {
        public PointType Pk1 { get; set; }
        public PointType Pk2 { get; set; }
        public string RandAbst { get; set; }
    }

    /// <remarks/>
    [Serializable]
    public class RoofItemType
    {
        public string Name { get; set; }
        public string IsBlocked { get; set; }
        public PointType Ofs { get; set; }

        [XmlElement("Point")]
        public PointType[] Point { get; set; }

        [XmlElement("Randabstand")]
        public RoofItemTypeRandabstand[] Randabstand { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Roof2DRoof
    {
        public RoofItemType RoofItem { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Roof2DAllocationField
    {
        public RoofItemType RoofItem { get; set; }

        [XmlElement("AllocationFieldItems")]
        public RoofItemType[] AllocationFieldItems { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Roof2DProjektdaten
    {
        public string s_links { get; set; }
        public string s_rechts { get; set; }
        public string s_oben { get; set; }
        public string s_unten { get; set; }
        public string Azimut_Dach { get; set; }
        public string AnlagenArt { get; set; }
        public string AufstellwinkelPVModul { get; set; }
        public string HoehenWinkel { get; set; }
        public string Datum { get; set; }
        public string DachNeigung { get; set; }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Roof2DReferencePVModule
    {
        public Guid ID { get; set; }
        public string PVModuleDescription { get; set; }
        public string PV_Power { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string AbstandModuleX { get; set; }
        public string AbstandModuleY { get; set; }
        public string Azimut { get; set; }
        public string Neigung { get; set; }
        public string Laengengrad { get; set; }
        public string Breitengrad { get; set; }
    }

    #endregion
}
