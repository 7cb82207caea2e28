/*
 * Holds a customer's contact details as caption-carrying string values, each one settable and
 * readable through a property. The Text properties turn a filled-in value into display text and
 * give an empty string for an empty value, so empty fields can be left out of the output.
 */
using System;
using QuareTix.Common;

namespace QuareTix.PVexpress.Deklarationen
{
    [Serializable()]
    public class CustomerData
    {
        /// <summary>
        /// Kundennummer vom Handwerker
        /// Im PVexpress BELBEFEN und PVexpressPortal identisch
        /// </summary>
        ValueClass<string> Kundennr;
        ValueClass<string> AnsprPartner;
        ValueClass<string> Firma;
        ValueClass<string> Tele;
        ValueClass<string> Fax;
        ValueClass<string> Ma;
        /// <summary>
        /// Each field starts with an empty value and its own caption, so right after construction
        /// the Text properties can compare Value with "" and return an empty string.
        /// </summary>
        public CustomerData() 
        {
            Kundennr= new ValueClass<string>("", "Kundennummer");
            AnsprPartner = new ValueClass<string>("", "Ansprechpartner");
            Firma = new ValueClass<string>("", "Firma");
            Tele = new ValueClass<string>("", "Telefonnummer");
            Fax = new ValueClass<string>("", "Telefaxnummer");
            Ma = new ValueClass<string>("", "E-Mail");
        }
        public ValueClass<string>  Kundennummer
        {
            get { return Kundennr; }
            set { Kundennr = value; }
        }
        public ValueClass<string> Ansprechpartner
        {
            get { return AnsprPartner; }
            set { AnsprPartner = value; }
        }
        public ValueClass<string> Unternehmen
        {
            get { return Firma; }
            set { Firma = value; }
        }
        public ValueClass<string> Telefon
        {
            get { return Tele; }
            set { Tele = value; }
        }
        public ValueClass<string> Telefax
        {
            get { return Fax; }
            set { Fax = value; }
        }
        public ValueClass<string> Mail
        {
            get { return Ma; }
            set { Ma = value; }
        }
        /// <summary>
        /// Returns "" when the number is empty; otherwise the text comes from GetCaptionAndValue on
        /// the stored value.
        /// </summary>
        public string TelefonText
        {
            get { return Telefon.Value != "" ? Telefon.GetCaptionAndValue() : ""; }
        }
        public string FaxText
        {
            get { return Telefax.Value != "" ? Telefax.GetCaptionAndValue() : ""; }
        }
        public string MailText
        {
            get { return Mail.Value != "" ? Mail.GetCaptionAndValue() : ""; }
        }
        public string AnsprechpartnerText
        {
            // Builds the text from the resource label plus ": " and the value, not from the
            // caption stored in the field.
            get { return Ansprechpartner.Value != "" ? Properties.Resources.RS_Ansprechpartner+": " + Ansprechpartner.Value : ""; }
        }

    }
}
