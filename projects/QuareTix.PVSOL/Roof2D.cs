namespace QuareTix.PVSOL
{
    using Properties;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using QuareTix.TelriLor;

    #region Serialisierung

    [DataContract(IsReference = true)]
    public class PolygonAggregate
    {
        [DataMember]
        public bool IsBlocked { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public List<Roof3DPoint> Polygon;
        [DataMember]
        public Roof3DPoint Ofs;
        [DataMember]
        public List<RandAbstand> RandAbstandList;
        
        public PolygonAggregate()
        {
            Ofs = new Roof3DPoint {X = 0, Y = 0, Z = 0 };
            Polygon = new List<Roof3DPoint>();
            RandAbstandList = new List<RandAbstand>();
        }
    }

    [DataContract(IsReference = true)]
    public class ResticedArea
    {
         [DataMember]
         public PolygonAggregate RoofItem;

         public ResticedArea()
         {
             RoofItem = new PolygonAggregate();
         }
    }

    [DataContract(IsReference = true)]
    public class AllocationFieldItems
    {
        [DataMember]
        public PolygonAggregate RoofItem;

        public AllocationFieldItems()
        {
            RoofItem = new PolygonAggregate();
        }
    }

    [DataContract(IsReference = true)]
    public class AllocationField
    {
        [DataMember]
        public bool IsHorizontal { get; set; }
        [DataMember]
        public float AbstandModuleX { get; set; }
        [DataMember]
        public float AbstandModuleY { get; set; }
        [DataMember]
        public Guid ID { get; set; }
        [DataMember]
        public List<AllocationFieldItems> AllocationFieldItemsList; 
        [DataMember]
        public PolygonAggregate RoofItem;

        public AllocationField()
        {
            AllocationFieldItemsList = new List<AllocationFieldItems>();
            RoofItem = new PolygonAggregate();
        }
    }
    #endregion

    [DataContract(IsReference = true)]
    public class PolygonRoof2D : ILocalizable
    {
        [DataMember]
        public ProjektdatenRoof2D ProjektdatenRoof2D;
        [DataMember]
        public List<ResticedArea> ResticedAreaList;
        [DataMember]
        public List<AllocationField> AllocationFieldList;                     
        [DataMember]
        public PolygonAggregate RoofItem;
        
        public PolygonRoof2D()
        {
            AllocationFieldList = new List<AllocationField>();
            this.ProjektdatenRoof2D = new ProjektdatenRoof2D();
            ResticedAreaList = new List<ResticedArea>();
            RoofItem = new PolygonAggregate();
            RoofItem.Polygon.Add(new Roof3DPoint { X = 0F, Y = 0F});
            RoofItem.Polygon.Add(new Roof3DPoint { X = 5F, Y = 10.1F });
            RoofItem.Polygon.Add(new Roof3DPoint { X = 15F, Y = 10.1F });
            RoofItem.Polygon.Add(new Roof3DPoint { X = 20F, Y = 0F });
        }

        public void Retranslate()
        {
            ResticedAreaList.ForEach(re => re.RoofItem.Name = Resource.RS_Schornstein);
            AllocationFieldList.ForEach(al => al.RoofItem.Name = Resource.RS_Belegungsfeld);

            ProjektdatenRoof2D.Caption_L = Resource.RS_GiebelseiteWest;
            ProjektdatenRoof2D.Caption_T = Resource.RS_First;
            ProjektdatenRoof2D.Caption_R = Resource.RS_GiebelSeiteOst;
            ProjektdatenRoof2D.Caption_B = Resource.RS_Traufe;
            RoofItem.Name = Resource.RS_Dachansicht;
        }

        public int PV_ModuleCount()
        {
            int i = AllocationFieldList.Sum(c => c.AllocationFieldItemsList.Count);
            return i;
        }
     
    }

    #region serialisierung

    public class Roof2DPersistierung
    {
        public PolygonRoof2D PolygonRoof2D { get; set; }

        public ReferencePVModule ReferencePVModule { get; set; }

        public Roof2DPersistierung(PolygonRoof2D polygonRoof2D, ReferencePVModule referencePVModule)
        {
            this.PolygonRoof2D = polygonRoof2D;
            this.ReferencePVModule = referencePVModule;
        }

        private void LoadRoofItemType(RoofItemType roofItemType, PolygonAggregate roofItem)
        {
            if (roofItemType.Name != null)
            {
                roofItem.Name = roofItemType.Name;
            }

            if (roofItemType.IsBlocked != null)
            {
                roofItem.IsBlocked = roofItemType.IsBlocked.ToBool();
            }

            foreach (PointType pk3d in roofItemType.Point)
            {
                roofItem.Polygon.Add(new Roof3DPoint { X = pk3d.X.ToFloat(), Y = pk3d.Y.ToFloat() });
            }

            if (roofItemType.Randabstand == null) return;

            roofItem.RandAbstandList.Clear();
            foreach (RoofItemTypeRandabstand randabstand in roofItemType.Randabstand)
            {
                roofItem.RandAbstandList.Add
                    (new RandAbstand { Pk1 = new Roof3DPoint { X = randabstand.Pk1.X.ToFloat(), Y = randabstand.Pk1.Y.ToFloat() }, 
                        Pk2 = new Roof3DPoint { X = randabstand.Pk2.X.ToFloat(), Y = randabstand.Pk2.Y.ToFloat() }, 
                        Abstand = randabstand.RandAbst.ToFloat()
                    });
            }
        }

        private void SaveRoofItemType(RoofItemType roofItemType, PolygonAggregate roofItem)
        {
            roofItemType.Name = roofItem.Name;

            roofItemType.Ofs      = new PointType();
            roofItemType.Ofs.X    = roofItem.Ofs.X.ToInvString();
            roofItemType.Ofs.Y    = roofItem.Ofs.Y.ToInvString();

            roofItemType.IsBlocked = roofItem.IsBlocked.ToInvString();
      

            List<PointType> pkl = new List<PointType>();

            foreach(Roof3DPoint item in roofItem.Polygon)
            {
                PointType pk3d = new PointType();
                pkl.Add(pk3d);
                pk3d.X = item.X.ToInvString();
                pk3d.Y = item.Y.ToInvString();
            }

            roofItemType.Point = pkl.ToArray();

            List<RoofItemTypeRandabstand> rl = new List<RoofItemTypeRandabstand>();
            foreach(RandAbstand ra in roofItem.RandAbstandList)
            {
                RoofItemTypeRandabstand rt = new RoofItemTypeRandabstand();
                rt.Pk1 = new PointType();
                rt.Pk2 = new PointType();
                rt.Pk1.X = ra.Pk1.X.ToInvString();
                rt.Pk1.Y = ra.Pk1.Y.ToInvString();
                rt.Pk2.X = ra.Pk2.X.ToInvString();
                rt.Pk2.Y = ra.Pk2.Y.ToInvString();
                rt.RandAbst = ra.Abstand.ToInvString();
                rl.Add(rt);
            }
            roofItemType.Randabstand = rl.ToArray();
        }

        public void Save(string fileName)
        {
            Roof2D roof2D = new Roof2D();
            roof2D.Roof            = new Roof2DRoof();
            roof2D.Projektdaten    = new Roof2DProjektdaten();
            roof2D.Roof.RoofItem   = new RoofItemType();

            roof2D.Projektdaten.s_links   = PolygonRoof2D.ProjektdatenRoof2D.Caption_L;
            roof2D.Projektdaten.s_rechts  = PolygonRoof2D.ProjektdatenRoof2D.Caption_R;
            roof2D.Projektdaten.s_oben    = PolygonRoof2D.ProjektdatenRoof2D.Caption_T;
            roof2D.Projektdaten.s_unten   = PolygonRoof2D.ProjektdatenRoof2D.Caption_B;

            roof2D.Projektdaten.Azimut_Dach          = PolygonRoof2D.ProjektdatenRoof2D.AzimutDach.ToInvString();
            roof2D.Projektdaten.AnlagenArt           = PolygonRoof2D.ProjektdatenRoof2D.AnlagenArtPVSOL.ToString();
            roof2D.Projektdaten.AufstellwinkelPVModul = PolygonRoof2D.ProjektdatenRoof2D.AufstellwinkelPVModul.ToInvString();
            roof2D.Projektdaten.HoehenWinkel          = PolygonRoof2D.ProjektdatenRoof2D.HoehenWinkel.ToInvString();
            roof2D.Projektdaten.Datum                 = PolygonRoof2D.ProjektdatenRoof2D.DatumHoehenWinkel.ToInvString();
            roof2D.Projektdaten.DachNeigung           = PolygonRoof2D.ProjektdatenRoof2D.DachNeigung.ToInvString();
            
            SaveRoofItemType(roof2D.Roof.RoofItem, PolygonRoof2D.RoofItem);
            
            List<Roof2DAllocationField> fal = new List<Roof2DAllocationField>();
            List<RoofItemType> al = new List<RoofItemType>();
            foreach (AllocationField allocationField in PolygonRoof2D.AllocationFieldList)
            {
                Roof2DAllocationField af = new Roof2DAllocationField();
                af.RoofItem = new RoofItemType();
                fal.Add(af);
                SaveRoofItemType(af.RoofItem, allocationField.RoofItem);
                al.Clear();
                foreach(AllocationFieldItems allocationFieldItems in allocationField.AllocationFieldItemsList)
                {
                    RoofItemType roofItemType = new RoofItemType();
                    al.Add(roofItemType);
                    SaveRoofItemType(roofItemType, allocationFieldItems.RoofItem);
                }
                af.AllocationFieldItems = al.ToArray();
            }

            roof2D.AllocationField = fal.ToArray();
            List<RoofItemType> rl = new List<RoofItemType>();

            foreach(ResticedArea resticedArea in PolygonRoof2D.ResticedAreaList)
            {
                RoofItemType roofItemType = new RoofItemType();
                SaveRoofItemType(roofItemType, resticedArea.RoofItem);
                rl.Add(roofItemType);
            }

            roof2D.RestrictedArea = rl.ToArray();

            if (ReferencePVModule != null)
            {
                roof2D.ReferencePVModule = new Roof2DReferencePVModule();
                roof2D.ReferencePVModule.AbstandModuleX = this.ReferencePVModule.AbstandModuleX.ToInvString();
                roof2D.ReferencePVModule.AbstandModuleY = this.ReferencePVModule.AbstandModuleY.ToInvString();
                roof2D.ReferencePVModule.Azimut = this.ReferencePVModule.Azimut.ToInvString();
                roof2D.ReferencePVModule.Neigung = this.ReferencePVModule.Neigung.ToInvString();
                roof2D.ReferencePVModule.Laengengrad = this.ReferencePVModule.Laengengrad.ToInvString();
                roof2D.ReferencePVModule.Breitengrad = this.ReferencePVModule.Breitengrad.ToInvString();
                roof2D.ReferencePVModule.ID = this.ReferencePVModule.ID;
                roof2D.ReferencePVModule.PV_Power = this.ReferencePVModule.PV_Power.ToInvString();
                roof2D.ReferencePVModule.PVModuleDescription = this.ReferencePVModule.PVModuleDescription;
                roof2D.ReferencePVModule.Width = this.ReferencePVModule.FeldItemWidth.ToInvString();
                roof2D.ReferencePVModule.Height = this.ReferencePVModule.FeldItemHeight.ToInvString();
            }

            using (System.IO.TextWriter writer = new System.IO.StreamWriter(fileName))
            {
                System.Xml.Serialization.XmlSerializer serialzer = new System.Xml.Serialization.XmlSerializer(typeof(Roof2D));
                serialzer.Serialize(writer, roof2D);
            }
        }

        public void Load(string filename)
        {
            Roof2D roof = new Roof2D();
            using (System.IO.TextReader reader = new System.IO.StreamReader(filename))
            using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(reader, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null }))
            {
                System.Xml.Serialization.XmlSerializer serialzer = new System.Xml.Serialization.XmlSerializer(typeof(Roof2D));
                roof = serialzer.Deserialize(xmlReader) as Roof2D;
            }

            this.PolygonRoof2D.ProjektdatenRoof2D.Caption_L = roof.Projektdaten.s_links;
            this.PolygonRoof2D.ProjektdatenRoof2D.Caption_R = roof.Projektdaten.s_rechts;
            this.PolygonRoof2D.ProjektdatenRoof2D.Caption_T = roof.Projektdaten.s_oben;
            this.PolygonRoof2D.ProjektdatenRoof2D.Caption_B = roof.Projektdaten.s_unten;

            this.PolygonRoof2D.ProjektdatenRoof2D.AzimutDach = roof.Projektdaten.Azimut_Dach.ToFloat();
            this.PolygonRoof2D.ProjektdatenRoof2D.DachNeigung = roof.Projektdaten.DachNeigung.ToFloat();
            this.PolygonRoof2D.ProjektdatenRoof2D.AnlagenArt = roof.Projektdaten.AnlagenArt.ToInt();
            this.PolygonRoof2D.ProjektdatenRoof2D.AufstellwinkelPVModul = roof.Projektdaten.AufstellwinkelPVModul.ToFloat();
            this.PolygonRoof2D.ProjektdatenRoof2D.HoehenWinkel = roof.Projektdaten.HoehenWinkel.ToFloat();
            this.PolygonRoof2D.ProjektdatenRoof2D.DatumHoehenWinkel = Convert.ToDateTime(roof.Projektdaten.Datum, System.Globalization.CultureInfo.InvariantCulture);

            this.PolygonRoof2D.ResticedAreaList.Clear();
            this.PolygonRoof2D.RoofItem.Polygon.Clear();

            LoadRoofItemType(roof.Roof.RoofItem, this.PolygonRoof2D.RoofItem);

            if (roof.RestrictedArea != null)
            {
                foreach (RoofItemType roofItem2D in roof.RestrictedArea)
                {
                    ResticedArea resticedArea = new ResticedArea();
                    this.PolygonRoof2D.ResticedAreaList.Add(resticedArea);
                    LoadRoofItemType(roofItem2D, resticedArea.RoofItem);
                }
            }

            this.PolygonRoof2D.AllocationFieldList.Clear();
            if (roof.AllocationField != null)
            {
                foreach (Roof2DAllocationField roofAs2D in roof.AllocationField)
                {
                    AllocationField allocationField = new AllocationField();
                    this.PolygonRoof2D.AllocationFieldList.Add(allocationField);
                    
                    LoadRoofItemType(roofAs2D.RoofItem, allocationField.RoofItem);
                    
                    if (roofAs2D.AllocationFieldItems == null) continue;
                 
                    foreach (RoofItemType roofItem2D in roofAs2D.AllocationFieldItems)
                    {
                        AllocationFieldItems allocationFieldItems = new AllocationFieldItems();
                        allocationField.AllocationFieldItemsList.Add(allocationFieldItems);

                        LoadRoofItemType(roofItem2D, allocationFieldItems.RoofItem);
                    }
                }
            }

            if (roof.ReferencePVModule != null)
            {
                this.ReferencePVModule = new ReferencePVModule();
                this.ReferencePVModule.AbstandModuleX = roof.ReferencePVModule.AbstandModuleX.ToFloat();
                this.ReferencePVModule.AbstandModuleY = roof.ReferencePVModule.AbstandModuleY.ToFloat();
                this.ReferencePVModule.Azimut = roof.ReferencePVModule.Azimut.ToFloat();
                this.ReferencePVModule.Neigung = roof.ReferencePVModule.Neigung.ToFloat();
                this.ReferencePVModule.Laengengrad = roof.ReferencePVModule.Laengengrad.ToFloat();
                this.ReferencePVModule.Breitengrad = roof.ReferencePVModule.Breitengrad.ToFloat();
                this.ReferencePVModule.ID = roof.ReferencePVModule.ID;
                this.ReferencePVModule.PV_Power = roof.ReferencePVModule.PV_Power.ToFloat();
                this.ReferencePVModule.PVModuleDescription = roof.ReferencePVModule.PVModuleDescription;
                this.ReferencePVModule.FeldItemWidth = roof.ReferencePVModule.Width.ToFloat();
                this.ReferencePVModule.FeldItemHeight = roof.ReferencePVModule.Height.ToFloat();
            }
        }
    }

    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class Roof2D
    {
        private Roof2DReferencePVModule referencePVModuleField;

        private RoofItemType[] restrictedAreaField;

        private object versionField;

        private Roof2DAllocationField[] allocationFieldField;

        private Roof2DProjektdaten projektdatenField;

        private Roof2DRoof roofField;

        public Roof2DReferencePVModule ReferencePVModule
        {
            get { return this.referencePVModuleField; }
            set { this.referencePVModuleField = value; }
        }

        [System.Xml.Serialization.XmlElement("RestrictedArea")]
        public RoofItemType[] RestrictedArea
        {
            get { return this.restrictedAreaField; }
            set { this.restrictedAreaField = value; }
        }

        public object Version
        {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        [System.Xml.Serialization.XmlElement("AllocationField")]
        public Roof2DAllocationField[] AllocationField
        {
            get { return this.allocationFieldField; }
            set { this.allocationFieldField = value; }
        }

        public Roof2DProjektdaten Projektdaten
        {
            get { return this.projektdatenField; }
            set { this.projektdatenField = value; }
        }

        public Roof2DRoof Roof
        {
            get { return this.roofField; }
            set { this.roofField = value; }
        }
    }

    #endregion

}
