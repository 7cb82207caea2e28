/*
 * Wraps the two remote calls made through BelbefenProxy and turns their XML replies into results
 * or exceptions. Both public methods send the shared snr value, parse the reply with XElement, and
 * pass the first ERROR element to TestForErrors, which throws when that element's number is not
 * empty. GetFinancialAnalysis calls the service twice on the same caller-supplied XmlDocument. The
 * annual output from the first reply feeds a computed element, which is appended before further
 * output flags are added and the second request is sent. SNR should be set before either call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.ServiceModel;
using System.Runtime.CompilerServices;

namespace QuareTix.EvneVan
{
	public static class BELBEFEN_Calls
	{
		/// <summary>
		/// Sent with every request. It stays null until SNR is assigned, and BelbefenProxy encodes
		/// null as an empty form value.
		/// </summary>
		private static String snr;
		public static String SNR
		{
			set
			{
				snr = value;
				// Only "" is swapped for the fixed placeholder; null is stored as it is.
				if ( snr == "")
				{
					snr = "YOUR_DEFAULT_SNR";
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Dictionary<String, List<ElectricRate>> GetElectricRateList(String zip, bool residential)
		{
			BelbefenProxy service = new BelbefenProxy();
			// Network failures reach the caller as WebServiceException from the proxy; only a
			// reply that is not well-formed XML is absorbed below.
			String rateXML = service.GetElectricRateList(zip, residential, snr);
			XElement xdoc;
			Dictionary<String, List<ElectricRate>> rateList;

			try
			{
				xdoc = XElement.Parse(rateXML);
			}
			catch (Exception)
			{
				// A reply that cannot be parsed yields an empty dictionary, which callers cannot
				// tell apart from a zip with no rates.
				return new Dictionary<string, List<ElectricRate>>();
			}
			var details = xdoc.Descendants("ERROR").Select(c => new Error()
			{
				Number = (string)c.Element("NUMBER"),
				Message = (string)c.Element("MESSAGE")
			});

			// Only the first ERROR element is checked; the query-style string is used just for the
			// exception text.
			if (details.Count() > 0)
			{
				TestForErrors(details.First(), "zip=" + zip + "&residential=" + residential.ToString() + "&SNR=" + snr);
			}
			// The converter works from the raw reply string again, not from xdoc.
			rateList = ConvertionsEconomyModelXML.ResultToElectricRateList(rateXML);
			return rateList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static XElement GetFinancialAnalysis(XmlDocument modelXML, String zip, String leistungAC, String aufstellwinkel, String azimut, double solarErtrag)
		{
			BelbefenProxy service = new BelbefenProxy();

			// The document element must be InputRequest, holding a PropBag that itself holds a
			// PropBag; the new inputs are appended to that inner PropBag.
			XmlNode modelNode = modelXML.DocumentElement.SelectNodes("/InputRequest")[0];

			XmlNode pvSystemInput = modelXML.DocumentElement.SelectNodes("/InputRequest/PropBag")[0].SelectNodes("PropBag")[0];

			// modelXML is changed in place, so calling this twice on the same document appends
			// every element again.
			XmlNode locationElement = modelXML.CreateElement("location");
			locationElement.InnerText = (zip);
			pvSystemInput.AppendChild(locationElement);

			XmlNode peakpowerElement = modelXML.CreateElement("pvSystemInputPeakPower");
			peakpowerElement.InnerText = (leistungAC);
			pvSystemInput.AppendChild(peakpowerElement);

			XmlNode pvSystemInputTilt = modelXML.CreateElement("pvSystemInputTilt");
			pvSystemInputTilt.InnerText = (aufstellwinkel);
			pvSystemInput.AppendChild(pvSystemInputTilt);

			XmlNode pvSystemInputAzimuth = modelXML.CreateElement("pvSystemInputAzimuth");
			pvSystemInputAzimuth.InnerText = (azimut);
			pvSystemInput.AppendChild(pvSystemInputAzimuth);


			XmlNode outputSets = modelXML.CreateElement("outputSets");
			modelNode.AppendChild(outputSets);

			XmlNode outputSetAllResults = modelXML.CreateElement("outputSetAllResults");
			outputSetAllResults.InnerText = "true";
			outputSets.AppendChild(outputSetAllResults);

			// InnerXml sends only the children of InputRequest, without the root tag itself.
			String dataResultXML = service.GetDetailedResultDataSet(modelXML.DocumentElement.InnerXml.ToString(), snr);
			XElement xdoc;
			try
			{
				xdoc = XElement.Parse(dataResultXML);
			}
			catch (Exception)
			{
				return new XElement("error");
			}

			var details = xdoc.Descendants("ERROR").Select(c => new Error()
			{
				Number = (string)c.Element("NUMBER"),
				Message = (string)c.Element("MESSAGE")
			});
			if (details.Count() > 0)
			{
				TestForErrors(details.First(), modelXML.DocumentElement.InnerXml.ToString());
			}

			var pvop = xdoc.Descendants("PVOUTPUTRESULTS").Select(c => new PVOutputResult()
			{
				annualOutput = (string)c.Element("ANNUALOUTPUT"),
			});
			// First throws if the reply has no PVOUTPUTRESULTS element.
			PVOutputResult pvOutput = pvop.First();
			double annualOutput = pvOutput.annualOutput.ToFloat();
			// This is the percent by which solarErtrag, divided by 3.6 million, exceeds
			// annualOutput. For example, solarErtrag 36,000,000,000 gives 10000, and with
			// annualOutput 8000 the result is (10000 / 8000 - 1) * 100 = 25.
			double endOfMonthYearsToProduction = ((solarErtrag / (3.6 * 1000000)) / annualOutput - 1) * 100;
			XmlNode lifetimeAnnualOutput = modelXML.CreateElement("lifetimeAnnualOutput");
			// A double binds to the Object overload of ToInvString, so the value is written with a
			// dot decimal separator whatever the current culture is.
			lifetimeAnnualOutput.InnerText = (endOfMonthYearsToProduction.ToInvString());
			pvSystemInput.AppendChild(lifetimeAnnualOutput);

			// The remaining flags are added only after the first call, so the first request asks
			// for outputSetAllResults alone while the second asks for all six flags.
			outputSetAllresults(modelXML, outputSets);

			String finanzierungResultXML = service.GetDetailedResultDataSet(modelXML.DocumentElement.InnerXml.ToString(), snr);
			XElement xfinanz = XElement.Parse(finanzierungResultXML);

			var finanzdetails = xfinanz.Descendants("ERROR").Select(c => new Error()
			{
				Number = (string)c.Element("NUMBER"),
				Message = (string)c.Element("MESSAGE")
			});
			if (finanzdetails.Count() > 0)
			{
				TestForErrors(finanzdetails.First(), modelXML.DocumentElement.InnerXml.ToString());
			}
			// Returns the whole second reply, from which the caller reads the financial results.
			return xfinanz;

		}

		/// <summary>
		/// A Number of "" means no error. An ERROR element without NUMBER casts to null, which is
		/// not "", so it is also treated as an error. Code 4299 shows the blocked-SNR message box
		/// and then throws WebServiceException; any other code throws a plain Exception carrying
		/// the number, the message and the request input.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static void TestForErrors(Error e, string input)
		{
			if (e.Number != "")
			{
				if (e.Number == "4299")
				{
					System.Windows.Forms.MessageBox.Show(QuareTix.EvneVan.Properties.Resources.RS_SnrBlocked);
					throw new WebServiceException("BELBEFEN_Calls_BELBEFEN-Dienst nicht erreichbar. Bitte SNR überprüfen.", new System.Exception(e.Message));
				}
				else
				{
					String errorMessage = e.Number + " - " + e.Message + ". Input: " + input;
					throw new System.Exception("BELBEFEN_Calls_Fehler in BELBEFEN_Calls.GetFinancialAnalysis. Message: " + errorMessage + " | Stacktrace: ");
				}
			}	
		}
		

		/// <summary>
		/// Turns on the five further result sets for the second GetFinancialAnalysis request,
		/// inside the outputSets node that is already attached to the document.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void outputSetAllresults(XmlDocument doc, XmlNode outputSets)
		{
			XmlNode outputSetAnnualResults = doc.CreateElement("outputSetAnnualResults");
			outputSetAnnualResults.InnerText = ("true");
			outputSets.AppendChild(outputSetAnnualResults);

			XmlNode outputSetMonthlyResults = doc.CreateElement("outputSetMonthlyResults");
			outputSetMonthlyResults.InnerText = ("true");
			outputSets.AppendChild(outputSetMonthlyResults);

			XmlNode outputSetCashFlows = doc.CreateElement("outputSetCashFlows");
			outputSetCashFlows.InnerText = ("true");
			outputSets.AppendChild(outputSetCashFlows);

			XmlNode outputSetFinancialMetric = doc.CreateElement("outputSetFinancialMetric");
			outputSetFinancialMetric.InnerText = ("true");
			outputSets.AppendChild(outputSetFinancialMetric);

			XmlNode outputSetAnnualLoanPayments = doc.CreateElement("outputSetAnnualLoanPayments");
			outputSetAnnualLoanPayments.InnerText = ("true");
			outputSets.AppendChild(outputSetAnnualLoanPayments);
		}

	}
}
