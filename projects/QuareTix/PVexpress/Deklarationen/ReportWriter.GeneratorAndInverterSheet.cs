/*
 * Builds the XML field sections of a report: one data sheet for the additional generator and one
 * for the inverters. Each section writer replaces the shared Felder element and fills it with
 * field rows. A row is built either from NewName/NextName, Wert and a type marker (Text or
 * Boolean), or through the AppendZweiSpalten and WriteZweiSpalten helpers. The writer then wraps
 * Felder in a new outer element next to a fixed child element and returns it. WriteInvDatenblatt
 * sets the Inverter and InvProductFieldList fields for each inverter group before it calls that
 * group's section writers, and those writers append into the same Felder.
 */
using System;
using System.Linq;
using QuareTix.Common;
using System.Windows.Forms;
using QuareTix.PVSOL.Entities;
using QuareTix.DB.PV;
using QuareTix.Properties;
using System.Xml.Linq;

namespace QuareTix.PVexpress.Deklarationen
{
    partial class ReportWriter
    {
        /// <returns>XElement mit den einzelnen Feldern</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XElement WriteZusatzgenerator()
        {
            // Felder is recreated here, so rows from an earlier section writer do not end up in
            // this one; every Add below goes into this new element, which is embedded in elem at
            // the end.
            Felder = new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669248));

            // The generator parameters come from the model singleton; the branch taken when the
            // data sheet flag is off never reads zg.
            GeneratorDb2Calc zg = ModelClass.Instance.ZusatzgeneratorData.Parameter;

            // With the flag off, the section still gets its row structure, but the text values are
            // empty; the flag written as the first Boolean value is always False in this branch.
            if (!this.PBKonfig.DatenblattZusatz)
            {
                Felder.Add(
                    new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669264),
                        NewName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669280)), Wert(""), Text(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669294)), Wert(this.PBKonfig.DatenblattZusatz.ToString()), Boolean(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669338)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669354)), Boolean(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669368)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669384)), Boolean(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669398)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669422)), Boolean(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669436)), Wert(""), Text(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669454)), Wert(""), Text()));
                Felder.Add(
                    new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669472),
                    NewName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669488)), Wert(""), Text(),
                    NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669518)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669530)), Text())
                    );
            }
            else
            {
                // With the flag on, the heading joins the generator resource label, a literal
                // separator and zg.Name, and the flag written as a Boolean is always True here.
                Felder.Add(
                    new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669536),
                        NewName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669552)), Wert(Resources.RS_Zusatzgenerator + eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669566) + zg.Name), Text(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669574)), Wert(this.PBKonfig.DatenblattZusatz.ToString()), Boolean(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669618)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669634)), Boolean(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669648)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669664)), Boolean(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669676)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669700)), Boolean(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669714)), Wert(Resources.RS_Hersteller), Text(),
                        NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669732)), Wert(zg.Company), Text()));
                // Availability is the negation of Discontinued, so a discontinued generator
                // (Discontinued = true) is written as the text for false.
                Felder.Add(
                new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669750),
                NewName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669766)), Wert(Resources.RS_Lieferbar), Text(),
                NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669784)), Wert(FileFunctions.ConvertBoolToText(!zg.Discontinued)), Text()));
                Felder.Add(
                new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669802),
                NewName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669818)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669842)), Boolean(),
                NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669854)), Wert(Resources.RS_ElektrischeDaten), Text()));

                // The phase count is formatted with ToString, whereas the voltage and power below
                // use ToInvString.
                this.AppendZweiSpalten(Resources.RS_AnzahlPhasen, zg.NumberOfPhases.ToString());
                this.Felder.Add(new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669884),
                NewName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669900)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669924)), Boolean()));
                
                // The unit is looked up in zg.Units by the field name taken from the lambda and
                // appended directly after the number, so the value and its unit form one cell.
                this.AppendZweiSpalten(Resources.RS_Nennspannung, zg.AC_RatedVoltage.ToInvString() + GetUnit(zg.Units,
                    zg.FieldName((GeneratorDb2Calc _) => _.AC_RatedVoltage)));
                this.WriteZweiSpalten(Resources.RS_Nennleistung, zg.AC_RatedPower.ToInvString() + GetUnit(zg.Units,
                    zg.FieldName((GeneratorDb2Calc _) => _.AC_RatedPower)));
                this.WriteZweiSpalten(Resources.RS_Brennstoff, zg.FuelName);
                this.Felder.Add(
                new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669950),
                NewName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669966)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669982)), Boolean(),
                NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(669994)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670006)), Text()));

                // Heading row of the consumption table; its value column is left empty.
                this.AppendZweiSpalten(Resources.RS_VerbrauchBei + eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670012) , "");
                this.Felder.Add(new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670018),
                NewName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670034)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670050)), Boolean()));

                // The first consumption entry is written separately with AppendZweiSpalten and
                // plain ToString, and its value gets no litre suffix; this line expects
                // Consumption to hold at least one entry.
                this.AppendZweiSpalten((zg.Consumption[0].Value1.ToString() + eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670064)) +
                    Resources.RS_Auslastung, zg.Consumption[0].Value2.ToString());

                // The loop starts at 1 because entry 0 was written above; with three entries, only
                // indices 1 and 2 are written here, each value followed by a separator and the
                // litre label.
                for (int i = 1; i < zg.Consumption.Count; i++)
                {
                    this.WriteZweiSpalten(zg.Consumption[i].Value1.ToInvString() + eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670074) + Resources.RS_Auslastung,
                        zg.Consumption[i].Value2.ToInvString() +
                        eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670084) + Resources.RS_Liter);
                } 

                 // Closing fields of the generator block, appended after all consumption rows.
                 this.Felder.Add(new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670090),
                NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670106)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670122)), Boolean(),
                NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670136)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670148)), Text()));                
            }

            // Both branches end here, so the result always has the same outer shape: the fixed
            // child element followed by the Felder built above.
            XElement elem =
                new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670154),
                new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670170), eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670194)),
                Felder);


            return elem;
        }



        /// <returns>XElement mit den einzelnen Feldern</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private XElement WriteInvDatenblatt()
        {
            // One fresh Felder collects the rows of every inverter group, so the returned sheet
            // lists the groups one after another in the order SameInverters yields them.
            Felder = new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670234));
            // The sections are written once per group of inverters sharing a Guid key, not once
            // per inverter.
            foreach (IGrouping<Guid, WRObj> sameInv in ModelClass.Instance.InverterData.SameInverters)
            {
                // The first inverter of the group stands for the whole group; setting Inverter and
                // InvProductFieldList here makes them the current inverter state for the writer
                // calls that follow.
                Inverter = sameInv.ElementAt(0).Inverter;
                InvProductFieldList = Inverter.ProductFieldList;

                // The order of these four calls fixes the order of the rows inside each group's
                // part of Felder.
                this.WriteInverterDaten();

                this.WriteInvElektrischeDaten();

                this.WriteMPPTracker();

                this.WriteWirkungsgradkennlinie();

            }
            // If SameInverters yields no groups, the result still contains the fixed child element
            // and an empty Felder.
            XElement elem =
                new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670250),
                new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670266), eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670290)),
                Felder);


            return elem;
        }

        /// <summary>
        /// Appends a Boolean field and a Text field to the current Felder; it does not create
        /// Felder itself, so it must run after a caller such as WriteInvDatenblatt has set it up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void WriteWirkungsgradkennlinie()
        {
            Felder.Add(
                new XElement(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670330),
                NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670346)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670362)), Boolean(),
                NextName(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670376)), Wert(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(670388)), Text()));
        }
    }
}
