/*
 * Runs the plant simulation for the shared ModelClass and records whether its results are valid.
 * ValuesChanged simulates only when results are requested and are not yet valid. Simulate chooses
 * off-grid or on-grid through the constraint manager, then runs the economy calculation unless
 * economy is disabled. SimulateWithDelphi instead calls the wrapper, reads its XML output into the
 * model's results and deletes the exchange files.
 */
using System;
using QuareTix.TelriLor;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using PVSOL;

namespace QuareTix.PVexpress.Deklarationen
{
	public class SimulationController: ISimulationController
	{
		/// <summary>
		/// With AfterSimulation false, results are marked invalid and true is returned. With it
		/// true, valid results stay valid without a new simulation; otherwise the result of
		/// Simulate becomes the new validity flag.
		/// </summary>
		public bool ValuesChanged(bool AfterSimulation)
		{
			bool value = true;

			if (AfterSimulation && !ModelClass.Instance.Result.HasValidResults)
				value = Simulate();

            ModelClass.Instance.Result.HasValidResults = AfterSimulation ? value : false;
			return value;
		}

		private bool Simulate()
		{
            // The on-grid branch leaves value true; only the off-grid check can make it false.
            bool value = true;
            SimulationFrameworkController sfc = new SimulationFrameworkController();
			try
			{
                if (QuareTix.DB.PV.PVDBViewLoader.GetConstraintManager().OffGrid())
                {
                    value = sfc.CheckOffGridSimulation();
                }
                else
                {
                    sfc.SimulatePVOnGridPlant();
                }
			}
			catch (Exception e)
			{
				// Any simulation exception is rethrown with the localized error message and the
				// original as its inner exception, so the economy step below is skipped.
				throw new Exception(QuareTix.Properties.Resources.RS_SimulationsFehler, e);
			}
            // Economy is calculated even when the off-grid check returned false.
            if (!QuareTix.DB.PV.PVDBViewLoader.GetConstraintManager().IsNoEconomy())
            {
                CalculateEconomy();
            }
            return value;
		}

		public string SimulateOffGridPlantWithWindow()
		{
            SimulationFrameworkController controller = new SimulationFrameworkController();
            return controller.SimulatePVOffGridPlant(true, ModelClass.Instance.OffGridResults.SimulationResults);
        }

		public string SimulateOffGridPlantWithOutWindow()
		{
            SimulationFrameworkController controller = new SimulationFrameworkController();
            return controller.SimulatePVOffGridPlant(false, ModelClass.Instance.OffGridResults.SimulationResults);
        }

        private void CalculateEconomy()
        {
            EconomyController controller = new EconomyController();
            controller.CalculateResults();
        }

		public bool SimulateWithDelphi()
		{
			int result = PVSOLWrapperClass.Instance.Simulate();
			// A nonzero code is appended to the error message shown to the user, and no files are
			// read or deleted.
			if (result != 0)
			{
				MessageBox.Show(QuareTix.Properties.Resources.RS_SimulationsFehler + result);
				return false;
			}
			else
			{
				// Results are read before the input and output files are deleted, and the economy
				// calculation then works on the updated results.
				ReadXML(ConfigManager.Instance.GetOutputFile());
				File.Delete(ConfigManager.Instance.GetInputeFile());
				File.Delete(ConfigManager.Instance.GetOutputFile());
                CalculateEconomy();
                return true;
			}
		}

        private void ReadXML(string filename)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Open))
            {
                XmlSerializer SimResultSerialisierer = new XmlSerializer(typeof(SimResults));
                XmlReader reader = XmlReader.Create(fs);


                ReadResults((SimResults)SimResultSerialisierer.Deserialize(reader));


                fs.Close();
            }
        }

        private void ReadResults(SimResults SimulationResults)
        {
            SimulationResults SR = ModelClass.Instance.Result.SimulationResults;

			SR.EtaSystem = SR.FillResultsType(SimulationResults.EtaSystem);
            SR.Emissionseinsparung = SR.FillResultsType(SimulationResults.Emissionseinsparung);
            SR.EinstrahlungHor = SR.FillResultsType(SimulationResults.EinstrahlungHor);
            SR.EinstrahlungGeneigt = SR.FillResultsType(SimulationResults.EinstrahlungGeneigt);
            SR.JaehrlicheNetzeinspeisung = SR.FillResultsType(SimulationResults.E_Erzeugt_AC);
            SR.PR = SR.FillResultsType(SimulationResults.PR);
            SR.Eigenverbrauch = SR.FillResultsType(SimulationResults.Eigenverbrauch);
            // Specific yield is the yearly AC energy divided by the total generator power, so 9500
            // over 10 gives 950.
            SR.SpezJahresErtrag.YearlyValueSI = SR.JaehrlicheNetzeinspeisung.YearlyValueSI / ModelClass.Instance.PVModule.GesamtGeneratorleistung;
        }
	}
}
