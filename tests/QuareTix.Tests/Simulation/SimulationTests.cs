/*
 * These tests build plant descriptions from small in-test implementations of the simulation's
 * object interfaces and load them into a SimulationFrameworkManager with simulation infos. They
 * switch on logging for chosen component variables, run the simulation directly or through the
 * progress window, and check the logged series against hand-computed energies, step counts or
 * states. The helpers GridWithConsumer and BatteryWithConsumer give the plants most tests share,
 * and GridEnergy sums the grid's logged energy. The runs follow the order LoadSystem, then
 * SetLogging, then StartSimulation, then ReturnResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Simulation;
using QuareTix.Simulation.ObjectInterface;
using QuareTix.Simulation.ProgressWindow;
using Xunit;

namespace QuareTix.Tests.Simulation
{
    public class SimulationTests
    {
        /// <summary>
        /// Each Comp reports this name as its library, and ComponentsInfoListsTheComponentClasses
        /// checks that the loaded component classes report it too.
        /// </summary>
        const string Library = "QuareTix.SimulationElectricalSystems";

        /// <summary>
        /// A parameter whose value is kept as text; lists such as time series are written with
        /// semicolons between the values.
        /// </summary>
        class Par : IParameter
        {
            public Par(string name, string value) { Name = name; ValueString = value; }
            public string Name { get; }
            public string ValueString { get; }
            public ContextType Context => null;
        }

        /// <summary>
        /// A part inside a component; connections reach its ports through the owner with the part's
        /// name and an underscore as prefix, as with Linie_OutU on Verteiler.
        /// </summary>
        class Part : ISubComponent
        {
            public Part(string name, string type) { Name = name; Type = type; }
            public string Name { get; }
            public string Type { get; }
            public List<IParameter> ParameterInterfaces { get; } = new List<IParameter>();
            public List<IPort> PortInterfaces { get; } = new List<IPort>();
            public List<IStateVariable> StateVariableInterfaces { get; } = new List<IStateVariable>();
        }

        /// <summary>
        /// Logging is false here; the tests switch logging on through SetLogging after loading.
        /// </summary>
        class Var : IStateVariable
        {
            public Var(string name, string value) { Name = name; InitialValueString = value; }
            public string Name { get; }
            public string InitialValueString { get; }
            public bool Logging => false;
        }

        /// <summary>
        /// A component of the shared library; a component built with no Par arguments gets an empty
        /// parameter list.
        /// </summary>
        class Comp : IComponent
        {
            public Comp(string name, string type, params Par[] parameters)
            {
                // ToList<IParameter> turns the params array into a new list typed by the
                // interface.
                Name = name; Type = type; ParameterInterfaces = parameters.ToList<IParameter>();
            }
            public string Name { get; }
            public string Type { get; }
            public string Library => SimulationTests.Library;
            public List<IParameter> ParameterInterfaces { get; }
            public List<IPort> PortInterfaces { get; } = new List<IPort>();
            public List<IStateVariable> StateVariableInterfaces { get; } = new List<IStateVariable>();
            public List<ISubComponent> PartInterfaces { get; } = new List<ISubComponent>();
        }

        /// <summary>
        /// Components and Ports are parallel lists: the port at index i belongs to the component at
        /// index i. They stay mutable, so a connection can take more than two endpoints.
        /// </summary>
        class Con : IConnection
        {
            public Con(string c1, string p1, string c2, string p2, string initialValue = null)
            {
                Components = new List<string> { c1, c2 }; Ports = new List<string> { p1, p2 }; InitialValue = initialValue;
            }
            public string InitialValue { get; }
            public List<string> Components { get; }
            public List<string> Ports { get; }
        }

        class PlantDesc : IPlant
        {
            public List<IComponent> ComponentInterfaces { get; } = new List<IComponent>();
            public List<IConnection> ConnectionInterfaces { get; } = new List<IConnection>();
        }

        /// <summary>
        /// A run from 0 to one day (86400 s) logged every 3600 s gives 24 logs; stopTime and
        /// logInterval can be set for longer or finer runs.
        /// </summary>
        class Infos : ISimulationInfos
        {
            public double startTime => 0;
            public double stopTime { get; set; } = 86400;
            public double logInterval { get; set; } = 3600;
            /// <summary>
            /// Minimal step of 60 s, the minute the battery tests compare the hourly steps against.
            /// </summary>
            public double? minimalTimeStep => 60;
            public Dictionary<string, string> Options { get; } = new Dictionary<string, string>();
        }

        // A grid with 5 % losses, through a distributor line to a consumer that draws 100 W until
        // noon and 300 W after.
        static PlantDesc GridWithConsumer(string consumerType)
        {
            PlantDesc plant = new PlantDesc();
            // The distributor holds one part, Linie, whose ports feed and are fed by the consumer.
            Comp verteiler = new Comp("Verteiler", "Verteiler");
            verteiler.PartInterfaces.Add(new Part("Linie", "Leitung"));
            // Unetz sets 230 V; Gesamtverluste 0.05 gives the 5 % the grid does not see, so the
            // grid energy is 0.95 of the consumer's.
            plant.ComponentInterfaces.Add(new Comp("Netz", "Netz", new Par("Unetz", "230"), new Par("Gesamtverluste", "0.05")));
            plant.ComponentInterfaces.Add(verteiler);
            // zeitReihe and verbrauch pair up by index: from 0 s the consumer draws 100 W, from
            // 43200 s (12 h) 300 W.
            plant.ComponentInterfaces.Add(new Comp("Last", consumerType, new Par("zeitReihe", "0;43200"), new Par("verbrauch", "100;300")));
            // Each link comes as a pair: a voltage output feeds a voltage input, and the current
            // output of the other side returns to the first.
            plant.ConnectionInterfaces.Add(new Con("Netz", "OutUnetz", "Verteiler", "InU0"));
            plant.ConnectionInterfaces.Add(new Con("Verteiler", "OutI0", "Netz", "InInetz"));
            plant.ConnectionInterfaces.Add(new Con("Verteiler", "Linie_OutU", "Last", "InU"));
            plant.ConnectionInterfaces.Add(new Con("Last", "OutI", "Verteiler", "Linie_InI"));
            return plant;
        }

        /// <summary>
        /// Without infos the default one-day run is used; the energy E of all three components is
        /// logged for the asserts.
        /// </summary>
        static SimulationFrameworkManager LoadGridWithConsumer(Infos infos = null)
        {
            SimulationFrameworkManager manager = new SimulationFrameworkManager();
            manager.LoadSystem(GridWithConsumer("VerbraucherZeitreiheP"), infos ?? new Infos());
            manager.SetLogging("Netz", "E");
            manager.SetLogging("Verteiler", "E");
            manager.SetLogging("Last", "E");
            return manager;
        }

        static double GridEnergy(SimulationFrameworkManager manager)
        {
            double[] netz;
            string unit;
            // Each logged value is the energy of its interval, so the sum is the run's total; for
            // the grid plant this is 0.95 × 17,280,000 = 16,416,000 Ws.
            manager.ReturnResult("Netz", "E", out netz, out unit);
            return netz.Sum();
        }

        [Fact]
        public void GridWithConsumerSimulatesADay()
        {
            SimulationFrameworkManager manager = LoadGridWithConsumer();
            manager.StartSimulation();

            double[] time, verteiler, last;
            string unit;
            // Time holds the end of each log interval, so it starts at 3600 rather than 0.
            manager.ReturnResultTime(out time);
            manager.ReturnResult("Verteiler", "E", out verteiler, out unit);
            manager.ReturnResult("Last", "E", out last, out unit);

            // hourly logs from 1 h to 24 h
            Assert.Equal(Enumerable.Range(1, 24).Select(h => h * 3600.0), time);
            // 12 h at 100 W and 12 h at 300 W, in Ws; the distributor counts kWh, the grid sees 95 %
            Assert.Equal(100 * 3600.0, last[0], 6);
            // The last interval, 23 h to 24 h, lies after noon, so it carries 300 W × 3600 s =
            // 1,080,000 Ws.
            Assert.Equal(300 * 3600.0, last[23], 6);
            Assert.Equal((100 + 300) * 12 * 3600.0, last.Sum(), 3);
            // 17,280,000 Ws divided by 3,600,000 Ws per kWh gives 4.8 kWh.
            Assert.Equal(4.8, verteiler.Sum(), 9);
            Assert.Equal(0.95 * (100 + 300) * 12 * 3600.0, GridEnergy(manager), 3);
        }

        [Fact]
        public void ProgressWindowRunsTheSimulation()
        {
            SimulationFrameworkManager manager = LoadGridWithConsumer();
            // Presenter and window must each know the other before ShowDialog; the dialog then
            // runs the simulation and closes with OK when it ends.
            SimulationRunningPresenter presenter = new SimulationRunningPresenter(manager);
            using (SimulationRunningWindow window = new SimulationRunningWindow())
            {
                presenter.View = window;
                window.Presenter = presenter;
                window.ShowPauseButton = false;
                Assert.Equal(System.Windows.Forms.DialogResult.OK, window.ShowDialog());
            }
            // The run through the window leaves the same grid energy as a direct StartSimulation.
            Assert.Equal(0.95 * (100 + 300) * 12 * 3600.0, GridEnergy(manager), 3);
        }

        // A year in steps of a minute, as the off-grid simulation runs: the window's Abbrechen,
        // clicked a second in, stops it.
        [Fact]
        public void ProgressWindowsAbbrechenStopsALongSimulation()
        {
            // A year logged each minute, 525,600 logs, is long enough for a click a second in to
            // come before the end.
            SimulationFrameworkManager manager = LoadGridWithConsumer(new Infos { stopTime = 365 * 86400, logInterval = 60 });
            SimulationRunningPresenter presenter = new SimulationRunningPresenter(manager);
            using (SimulationRunningWindow window = new SimulationRunningWindow())
            using (Timer timer = new Timer { Interval = 1000, Enabled = true })
            {
                presenter.View = window;
                window.Presenter = presenter;
                // Tick runs on the dialog's message loop; Single throws unless exactly one button
                // of the window has the text Abbrechen.
                timer.Tick += (s, e) => window.Controls.OfType<Button>().Single(b => b.Text == "Abbrechen").PerformClick();
                Assert.Equal(DialogResult.Cancel, window.ShowDialog());
            }
            manager.ReturnResultTime(out double[] time);
            // A last log time below a year shows the run stopped early.
            Assert.True(time.Last() < 365 * 86400);
        }

        // An MPP tracker without losses between a source of 100 W (a consumer's time series, whose
        // current the tracker takes in) and the 230 V grid: in a day the energy in, the energy out
        // and the grid's energy are 100 W for 24 h in Ws.
        [Fact]
        public void AnMPPTrackerCountsItsEnergiesInWsAsTheGrid()
        {
            PlantDesc plant = new PlantDesc();
            // With Gesamtverluste 0 the grid sees the full 100 W, unlike the 5 % loss of the grid
            // plant.
            plant.ComponentInterfaces.Add(new Comp("Netz", "Netz", new Par("Unetz", "230"), new Par("Gesamtverluste", "0")));
            plant.ComponentInterfaces.Add(new Comp("Tracker", "MPPTracker", new Par("WRcheck", "False"), new Par("Uwr_min", "0"),
                new Par("Uwr_max", "1000"), new Par("WK_Kenn", "1"), new Par("AbweichungNennwirkungsgrad", "0"), new Par("ETA_Mpp_20", "1"),
                new Par("ETA_Mpp_100", "1"), new Par("P_DC_Nenn", "1"), new Par("U_DC_Nenn", "230"), new Par("I_DC_max", "100"), new Par("Rs", "0")));
            // A time series with one point at 0 s keeps the source at 100 W all day.
            plant.ComponentInterfaces.Add(new Comp("Quelle", "VerbraucherZeitreiheP", new Par("zeitReihe", "0"), new Par("verbrauch", "100")));
            Con netz = new Con("Netz", "OutUnetz", "Tracker", "InUmpp");
            // The third endpoint hands the grid voltage to the tracker's port U as well as to
            // InUmpp.
            netz.Components.Add("Tracker");
            netz.Ports.Add("U");
            plant.ConnectionInterfaces.Add(netz);
            plant.ConnectionInterfaces.Add(new Con("Tracker", "I", "Netz", "InInetz"));
            plant.ConnectionInterfaces.Add(new Con("Tracker", "OutUgen", "Quelle", "InU"));
            plant.ConnectionInterfaces.Add(new Con("Quelle", "OutI", "Tracker", "InIgen"));
            SimulationFrameworkManager manager = new SimulationFrameworkManager();
            manager.LoadSystem(plant, new Infos());
            manager.SetLogging("Netz", "E");
            manager.SetLogging("Tracker", "Ea");
            manager.SetLogging("Tracker", "Eb");

            manager.StartSimulation();

            manager.ReturnResult("Tracker", "Ea", out double[] ea, out string unit);
            manager.ReturnResult("Tracker", "Eb", out double[] eb, out unit);
            // 100 W × 86400 s = 8,640,000 Ws for each of Ea, Eb and the grid.
            Assert.Equal(100 * 86400.0, ea.Sum(), 3);
            Assert.Equal(100 * 86400.0, eb.Sum(), 3);
            Assert.Equal(100 * 86400.0, GridEnergy(manager), 3);
        }

        // The plant written as XML loads again (checked against DesignSchema.xsd) and gives the same result.
        [Fact]
        public void PlantXmlLoadsBack()
        {
            // GetXML writes the loaded plant as an XmlDocument, which a fresh manager then loads.
            System.Xml.XmlDocument xml = LoadGridWithConsumer().GetXML();
            SimulationFrameworkManager manager = new SimulationFrameworkManager();
            // CurrentPolicy is static, so it holds for every test in the process; the finally
            // block sets it back to Release even when LoadSystem throws.
            ExceptionHandling.CurrentPolicy = ExceptionPolicy.Debug;
            try
            {
                manager.LoadSystem(xml);
            }
            finally
            {
                ExceptionHandling.CurrentPolicy = ExceptionPolicy.Release;
            }
            manager.StartSimulation();
            Assert.Equal(0.95 * (100 + 300) * 12 * 3600.0, GridEnergy(manager), 3);
        }

        // The plant builders look the component classes up here, by type name.
        [Fact]
        public void ComponentsInfoListsTheComponentClasses()
        {
            // The result is keyed by component type name; the assembly of Netz holds the
            // electrical system classes.
            var components = SimulationFrameworkManager.ComponentsInfo(typeof(QuareTix.SimulationElectricalSystems.Netz).Assembly);
            Assert.Equal(Library, components["PVGenerator"].Library);
            Assert.Equal("Verteiler", components["Verteiler"].Type);
            Assert.Contains(components["Netz"].PortInterfaces, p => p.Name == "OutUnetz");
            // The manager's own assembly also yields component classes.
            Assert.NotEmpty(SimulationFrameworkManager.ComponentsInfo(typeof(SimulationFrameworkManager).Assembly));
        }

        // A 48 V bank of the default database's 12 V lead acid block (self-discharge 1 % a month),
        // with or without the dynamic voltage model, at SOC 0.8, feeding a consumer.
        static PlantDesc BatteryWithConsumer(string dynamisch, string watts)
        {
            // 6 cells of 2 V (ReihenZellen, U0_nenn) make a 12 V block, and 4 blocks in series
            // (ReihenBatterien) make 48 V; I_x and C_y are paired lists of six points each.
            Comp batterie = new Comp("Batterie", "Batterie_U", new Par("Dynamisch", dynamisch), new Par("ReihenBatterien", "4"),
                new Par("ParallelBatterien", "1"), new Par("Bauart", "2"), new Par("Gitterbauart", "1"), new Par("Technologie", "1"),
                new Par("Norm", "1"), new Par("LadeWK", "0.8"), new Par("EntladeWK", "0.9"), new Par("Selbstentladung", "0.01"),
                new Par("I_x", "0.16;0.5;5;10;100;1000"), new Par("C_y", "20.7;41.5;93;105.3;139;143.5"), new Par("ReihenZellen", "6"),
                new Par("ParallelZellen", "2"), new Par("U0_nenn", "2"), new Par("Ri_nenn", "0.0028"), new Par("m", "74.7"),
                new Par("Hoehe", "0.385"), new Par("Laenge", "0.38"), new Par("Breite", "0.205"), new Par("Zyklen", "1000"));
            // The state starts at SOC 0.8, SOH 1 and T 20.
            batterie.StateVariableInterfaces.AddRange(new IStateVariable[] { new Var("SOC", "0.8"), new Var("SOH", "1"), new Var("T", "20") });
            PlantDesc plant = new PlantDesc();
            plant.ComponentInterfaces.Add(batterie);
            plant.ComponentInterfaces.Add(new Comp("Last", "VerbraucherZeitreiheP", new Par("zeitReihe", "0"), new Par("verbrauch", watts)));
            // The battery's voltage Inn feeds the consumer, whose current OutI goes back to the
            // battery's port I.
            plant.ConnectionInterfaces.Add(new Con("Batterie", "Inn", "Last", "InU"));
            plant.ConnectionInterfaces.Add(new Con("Last", "OutI", "Batterie", "I"));
            return plant;
        }

        // Without the dynamic voltage model, feeding 100 W for a day, the battery asks for no step
        // below the log interval: after the first step, cut to the minimum of a minute at start-up,
        // one step reaches the start and 24 steps of an hour the day's end, not 1500 steps of a minute.
        [Fact]
        public void ABatteryWithoutDynamicsLetsADayRunInHourlySteps()
        {
            SimulationFrameworkManager manager = new SimulationFrameworkManager();
            manager.LoadSystem(BatteryWithConsumer("False", "100"), new Infos());
            int steps = 0;
            // The callback's percent argument is ignored; each call counts one simulation step.
            manager.OnSimStep = percent => steps++;

            manager.StartSimulation();

            // 26 steps: the minute-long first step, the one that reaches the start, and the 24
            // hourly ones.
            Assert.Equal(1 + 1 + 24, steps);
        }

        // With the dynamic voltage model, no current at the start and a consumer that draws nothing,
        // the overvoltage stays zero and unchanged, so this battery too lets the day run in hourly
        // steps: the start's step and 24 of an hour, not 1500 steps of a minute.
        [Fact]
        public void AnIdleBatteryWithDynamicsLetsADayRunInHourlySteps()
        {
            PlantDesc plant = BatteryWithConsumer("True", "0");
            // Index 1 is the current link from Last to Batterie; its replacement carries the
            // initial value 0, so the battery starts without current.
            plant.ConnectionInterfaces[1] = new Con("Last", "OutI", "Batterie", "I", "0");
            SimulationFrameworkManager manager = new SimulationFrameworkManager();
            manager.LoadSystem(plant, new Infos());
            int steps = 0;
            manager.OnSimStep = percent => steps++;

            manager.StartSimulation();

            // 25 steps: the start's step and the 24 hourly ones.
            Assert.Equal(1 + 24, steps);
        }

        // Left standing for 31 days, the battery loses its self-discharge of 1 % a month: from the
        // first hour's log to the last, its SOC falls by 1 %.
        [Fact]
        public void AnIdleBatteryLosesItsMonthlySelfDischargeInAMonth()
        {
            SimulationFrameworkManager manager = new SimulationFrameworkManager();
            // 31 days of hourly logs give 744 SOC values.
            manager.LoadSystem(BatteryWithConsumer("False", "0"), new Infos { stopTime = 31 * 86400 });
            manager.SetLogging("Batterie", "SOC");

            manager.StartSimulation();

            manager.ReturnResult("Batterie", "SOC", out double[] soc, out string unit);
            // The ratio, not the difference, is checked: from about 0.8 the SOC falls to about
            // 0.792.
            Assert.Equal(0.99, soc.Last() / soc.First(), 3);
        }

        [Fact]
        public void UnknownComponentTypeFailsToLoad()
        {
            SimulationFrameworkManager manager = new SimulationFrameworkManager();
            // Assert.Throws requires exactly Exception, not a subclass, and "Gibtsnicht" names no
            // component class.
            Exception e = Assert.Throws<Exception>(() => manager.LoadSystem(GridWithConsumer("Gibtsnicht"), new Infos()));
            Assert.Equal("Can't load plant", e.Message);
        }
    }
}
