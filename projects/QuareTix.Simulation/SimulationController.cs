/*
 * Runs a time-stepped simulation of a plant. Simulate initialises the plant's connections and
 * components, then advances the time controller step by step until its stop time. Each step goes
 * through SimulateTimeStep. It repeats SimulateAllComponents until a round makes no progress, then
 * passes the components that asked for iteration to Iteration. There the other components are
 * rerun around each requester, with their remembered states rewound. A true return means a smaller
 * step was requested, and Simulate then rewinds and retries the step. Step-size requests, the stop
 * flag and the time controller are fields shared by all these methods.
 */
namespace QuareTix.Simulation {
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using log4net;
    using System.Text;
    
    
    internal class SimulationController {
        
        /// <summary>
        /// Shared log4net logger. Besides writing info messages, it is passed into
        /// SimulationWarning and SimulationException when they are created.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(SimulationController));
        
        /// <summary>
        /// Ist das Simulationsobjekt, das in dem Objekt gerade simuliert wird.
        /// </summary>
        private Plant simulatedPlant;
        
        /// <summary>
        /// Field to define a method who gets executed after every simulTionTimeStep. 
        /// This causes a desynchonisation between the simulation and the GUI so that the
        /// GUI has the chance to view the progress of the simulation. At the same time it
        /// adds a possibility to stop the simulation.
        /// </summary>
        internal SimStepDelegate OnSimStep = delegate { };
        
        /// <summary>
        /// contains a reference to the time controling object in the simInfo object.
        /// </summary>
        private TimeControler time;
        /// <summary>
        /// Step size that a component may write through its ref parameter. Simulate uses it once a
        /// reduction is needed, passes it to ReduceStepSize and clears it, so a value left here is
        /// applied at the next reduction.
        /// </summary>
        private System.Nullable<double> requestedStepSize;
        /// <summary>
        /// Holds one component's wish for the next step size. SimulateAllComponents clears it
        /// before each component call and folds any value into nextStepSize.
        /// </summary>
        private System.Nullable<double> requestedNextStepSize;
        /// <summary>
        /// Smallest next-step size gathered during a step. Example: requests of 60 and then 30
        /// leave 30. When nextStepSize is null, the lifted comparison is false and the null test
        /// takes over. After the step, Simulate passes it to RaiseStepSize and clears it, or lets
        /// RaiseStepSize fill it when it is empty.
        /// </summary>
        private System.Nullable<double> nextStepSize;
        /// <summary>
        /// Limit for the loop counter in Iteration, which starts at 1 and rises on each Step
        /// status. With 10, the ninth Step status from the requesting component raises the
        /// iteration overflow exception.
        /// </summary>
        private int maximumNumberOfIterationLoops = 10;
        /// <summary>
        /// Set when any component returns StopSimulation. Every loop checks it after each call, so
        /// the run unwinds and Simulate logs once and returns.
        /// </summary>
        private bool componentStopsSimulation;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Simulate(Plant p) {
            this.simulatedPlant = p;
            // The stop flag lives on the controller between runs, so it is cleared before a new
            // run starts.
            this.componentStopsSimulation = false;
            // The time controller object is the one held by the plant's SimulationInfo, so step
            // and logging changes made here show through that object's properties.
            this.time = p.Info.timeInfos;
            time.Initialise();
            // Every connection and then every component is initialised once, before the first
            // step.
            foreach (Connection c in simulatedPlant.Connections) {
                c.Initialise();
            }
            foreach (Component b in simulatedPlant.Components) {
                b.Initialise();
            }
            // Hauptteil der Simulation
            logger.Info("Starting simulation");
            bool timeStepReduction;
            do {
                // Abarbeiten der einzelnen Komponenten.
                timeStepReduction = false;
                // At the start of each step, every component drops its saved states and saves its
                // current one. The reduction loop below passes position 0 to Reset, whereas
                // Iteration passes the positions that RememberState returned.
                foreach (Component c in simulatedPlant.Components) {
                    c.ForgetState();
                    c.RememberState();
                }
                // True means a component asked for a smaller step and the step size can still be
                // reduced. False covers both a completed step and a stop, which the next check
                // separates.
                timeStepReduction = SimulateTimeStep();
                if (this.componentStopsSimulation) {
                    // Simulation has ended with a stop status, end whole simulation
                    this.Logging();
                    return;
                }
                // some components, who asks for time step reduction will be simulated
                // again with smaller steps. till they don't have a problem.
                while (timeStepReduction) {
                    // Any next-step request gathered in the failed attempt is dropped. If a
                    // component named a size, the step is reduced to that size and the following
                    // raise is pinned to LogInterval. Otherwise ReduceStepSize picks the new size
                    // itself.
                    nextStepSize = null;
                    if (requestedStepSize.HasValue) {
                        // Set next step size to log interval
                        nextStepSize = time.LogInterval;
                        double rss = requestedStepSize.Value;
                        time.ReduceStepSize(rss);
                        requestedStepSize = null;
                    }
                    else {
                        time.ReduceStepSize();
                    }
                    // Reset
                    foreach (Connection c in simulatedPlant.Connections) {
                        // Connections lose the values written in the failed attempt and are reset,
                        // and components rewind to position 0, so the retried step starts from the
                        // same inputs.
                        c.EmptyValue();
                        c.Reset();
                    }
                    foreach (Component c in simulatedPlant.Components) {
                        c.Reset(0);
                    }
                    // The retry repeats as long as reductions are requested and possible. Once the
                    // step cannot shrink further, SimulateAllComponents no longer reports a
                    // reduction.
                    timeStepReduction = SimulateTimeStep();
                }
                // A stop set during a retried step ends the run the same way, with one logging at
                // the current time.
                if (this.componentStopsSimulation) {
                    // A stop in the step repeated with a smaller size ends the simulation as well
                    this.Logging();
                    return;
                }
                // Approve Above simulation and go forward
                foreach (Connection connection in simulatedPlant.Connections) {
                    // After an accepted step, each connection must hold a new value. A connection
                    // without one throws a SimulationWarning that leaves Simulate; otherwise the
                    // connection is made ready for the next step.
                    if (!connection.NewValueAvailable) {
                        throw new SimulationWarning(logger, "An unvalued connection was found in the simulation."
                                        + connection.Name
                                        + " in time: "
                                        + time.Time
                                        + " Simulation maybe ended incorrect. Especially if this happend"
                                        + " in multiple Connections.");
                    }
                    connection.PrepareForNextStep();
                }
                // Time advances only after every connection has been approved, so the logging
                // below sees the new time.
                time.TimePlusOneTimeStep();
                // With LogAllTimes set, every step is logged and the caller is contacted after
                // each one.
                if (simulatedPlant.Info.LogAllTimes) {
                    Logging();
                    if (ComunicateWithCallingProgramm()) {
                        return;
                    }
                }
                else {
                    // A step that lands exactly on the start time discards the loggings recorded
                    // so far in the time controller.
                    if (time.Time == time.StartTime) {
                        time.ClearLoggings();
                    }
                    // Should components get data at this time
                    if (time.Time > time.StartTime) {
                        // Logs when the time since the start is a whole multiple of LogInterval,
                        // or when the stop time is reached. Example: with a start of 0 and an
                        // interval of 3600, time 7200 gives remainder 0 and logs. Time 7300 gives
                        // 100 and does not log, unless 7300 is at or past the stop time. Times at
                        // or before the start time are not logged here.
                        if ((((time.Time - time.StartTime) 
                                    % time.LogInterval) 
                                    == 0) 
                                    || (time.Time >= time.StopTime)) {
                            Logging();
                        }
                    }
                    // The caller is contacted after every step in both modes. A true result ends
                    // the run without the completion message.
                    if (ComunicateWithCallingProgramm()) {
                        return;
                    }
                }
                // request stepsize.
                if (!nextStepSize.HasValue) {
                    // When no component asked for a size, the out overload chooses the raise and
                    // writes back into nextStepSize. That value is not cleared, so in the next
                    // step a component's request must be smaller to replace it. In the else
                    // branch, the requested size is applied and then cleared.
                    time.RaiseStepSize(out nextStepSize);
                }
                else {
                    double nss = nextStepSize.Value;
                    time.RaiseStepSize(nss);
                    nextStepSize = null;
                }
            }
            while (time.Time < time.StopTime);
            
            // Reached only when the stop time is reached; every early return skips this message.
            logger.Info("Simulation completed");
        }
        
        /// <summary>
        /// Returns true if the simulation should abort.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ComunicateWithCallingProgramm() {
            // Wait if simulation is on pause
            while (simulatedPlant.Info.Pause && !simulatedPlant.Info.Stop) {
                // Polls once per second while paused. Setting Stop also ends the wait, so a paused
                // run can be cancelled.
                Thread.Sleep(1000);
            }
            // At this point a simulation step is completed so that the GUI can be
            // refreshed with the actual data calculated in the calculation step.
            OnSimStep();
            // Stop is read after the callback, so a callback that sets Stop ends the run at this
            // step.
            return simulatedPlant.Info.Stop;
        }
        
        /// <summary>
        /// Calls all components to make a logging
        /// Should only be made at specified times
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Logging() {
            // Components log before the time controller records the logging.
            foreach (Component c in simulatedPlant.Components) {
                c.Logging();
            }
            time.Logging();
        }
        
        /// <summary>
        /// This method is used to simulate all the cycles. A cycle is simulated until all
        /// port values are correct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool SimulateTimeStep() {
            // holds the information if a time step reduction is requested
            bool timestepreduction = false;
            // Container which holds all Components that have been successfully simulated
            // for this iteration
            List<Component> simulatedComponents = new List<Component>();
            // Container which holds all Components that have an iteration demand in this
            // iteration
            List<Component> iterationRequestedComponents = new List<Component>();
            // as long as not all components have been simulated at the current
            // calculation step this step continues
            while (((simulatedComponents.Count < simulatedPlant.Components.Count) 
                        && !this.componentStopsSimulation)) {
                
                // The method returns true only for a reduction request. It returns false both when
                // all components finished and on a stop, which Simulate tells apart through
                // componentStopsSimulation.
                bool simulateAgain = true;
                // Bound on consecutive rounds that keep reporting progress: 50 per component, so 4
                // components allow 200 rounds. Because of checked, an overflowing product throws
                // an OverflowException.
                int max = checked(simulatedPlant.Components.Count * 50);
                int count = 0;
                // Each round runs every component that is neither finished nor waiting on
                // iteration. The loop stops once a round brings no Success or Step status.
                while ((simulateAgain && (count < max))) {
                    // simulate each component at least once as long as they are not
                    // succesfully simulated in this time step
                    simulateAgain = SimulateAllComponents(
                            simulatedPlant.Components, 
                            ref simulatedComponents, 
                            ref iterationRequestedComponents, 
                            ref timestepreduction);
                    count = checked(count + 1);
                    // if one Component asks for time step reduction the strp ends here.
                    // With the setting at the end of the do while the whole step
                    // starts again without success counting
                    if (timestepreduction) {
                        // Returns mid-round and drops the partial list of finished components;
                        // Simulate resets everything before retrying.
                        return timestepreduction;
                    }
                    if (this.componentStopsSimulation) {
                        // Simulation should end
                        return false;
                    }
                }
                // Reaching the bound means rounds kept reporting progress max times. The message
                // names every component not yet finished before the SimulationException is thrown.
                if ((count == max)) {
                    // simulation encountered a major problem
                    StringBuilder infoCol = new StringBuilder();
                    infoCol.Append(("Something went wrong in the calculation. " 
                                    + (" The maximum number of the cycles calculation has been exceeded" 
                                    + ((" Maximum number is: " 
                                    + (max 
                                    + (" last calculation time: " 
                                    + (time.Time 
                                    + (" last calculation timestep " 
                                    + (time.StepSize + " The following componentsate still not succesfully simulated: "))))))))));
                    foreach (Component c in simulatedPlant.Components) {
                        if (!simulatedComponents.Contains(c)) {
                            infoCol.Append(c.Name.ToString() 
                                            + (" (" 
                                            + (c.ToString() + ")\n")));
                        }
                    }
                    throw new SimulationException(logger, infoCol.ToString());
                }
                // The last round gave no Success or Step and no iteration request, so nothing can
                // move the remaining components forward. They are listed in the exception.
                if (((iterationRequestedComponents.Count == 0) 
                            && ((simulatedComponents.Count < simulatedPlant.Components.Count) 
                            && !this.componentStopsSimulation))) {
                    StringBuilder infoCol = new StringBuilder();
                    infoCol.Append(("Something went wrong in the calculation. " 
                                    + (" There are no unsimulated Components with iteration demand in the current TimeStep:" 
                                    + (time.Time 
                                    + (" with calculation time: " 
                                    + (time.StepSize + "  The following components are still not succesfully simulated "))))));
                    foreach (Component c in simulatedPlant.Components) {
                        if (!simulatedComponents.Contains(c)) {
                            infoCol.Append((c.Name).ToString() 
                                            + (((" (" 
                                            + (c.ToString() + ")")) + "\n")));
                        }
                    }
                    throw new SimulationException(logger, infoCol.ToString());
                }
                // Each requester gets its own iteration over the components that are neither
                // finished nor queued. Results are added to simulatedComponents after each one, so
                // later requesters see fewer components. The requester itself is excluded because
                // it is in iterationRequestedComponents.
                foreach (Component itc in iterationRequestedComponents) {
                    // Simulation Iteration
                    // find all components that have not iteration demand
                    List<Component> componentsToSimulateInIteration = new List<Component>();
                    foreach (Component c in simulatedPlant.Components) {
                        if ((!simulatedComponents.Contains(c) 
                                    && !iterationRequestedComponents.Contains(c))) {
                            componentsToSimulateInIteration.Add(c);
                        }
                    }
                    // call iteration process for the component that has an iteration 
                    // demand and the components without one
                    List<Component> iterSimCompTemp = new List<Component>();
                    // Iteration returns true for a reduction request, which goes straight back to
                    // Simulate. Its out list holds the components it finished, and these count as
                    // simulated for this step.
                    timestepreduction = this.Iteration(
                            out iterSimCompTemp, 
                            itc, 
                            componentsToSimulateInIteration);
                    if (timestepreduction) {
                        return timestepreduction;
                    }
                    if (this.componentStopsSimulation) {
                        // Simulation should end
                        return false;
                    }
                    foreach (Component c in iterSimCompTemp) {
                        simulatedComponents.Add(c);
                    }
                }
                // Cleared so that the next pass of the outer loop lets SimulateAllComponents
                // collect fresh requests. This includes requesters whose iteration ended without
                // finishing them.
                iterationRequestedComponents.Clear();
            }
            // Reached when every component is finished, or when the stop flag ended the outer
            // loop.
            return false;
        }
        
        /// <summary>
        /// This method simulates all components that are not yet simulated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool SimulateAllComponents(List<Component> componentsToSimulate, ref List<Component> simulatedComponents, ref List<Component> requestedIterationComponents, ref bool timeStepReduction) {
            // The result tells the caller whether another round can make progress. It is true once
            // any component succeeded or returned Step in this pass. It is false on a reduction,
            // on a stop, or when only iteration requests or other statuses came back. The ref
            // lists are changed in place and shared with the caller.
            bool simulateAgain = false;
            // at first each Component gets an chance to be simulated when its own
            // dependencies have been fulfilled
            foreach (Component component in componentsToSimulate) {
                // Components already finished or queued for iteration are skipped; an empty
                // componentsToSimulate makes the method return false.
                if (!simulatedComponents.Contains(component) 
                            && !requestedIterationComponents.Contains(component)) {
                    // Cleared so that a value left by an earlier component is not taken as this
                    // component's request.
                    this.requestedNextStepSize = null;
                    // requestedStepSize is passed by reference on every call, so a component can
                    // see or replace a size set by an earlier one.
                    SimulationStatus stat = component.SimulateTimeStep(
                            ref this.requestedStepSize, 
                            ref this.requestedNextStepSize);
                    if (this.requestedNextStepSize.HasValue) {
                        if (((this.requestedNextStepSize < this.nextStepSize) 
                                    || this.nextStepSize == null)) {
                            this.nextStepSize = this.requestedNextStepSize;
                        }
                    }
                    // Success finishes the component for this step; Step leaves it unfinished but
                    // signals that another round is needed.
                    if (stat == SimulationStatus.Success) {
                        simulatedComponents.Add(component);
                        simulateAgain = true;
                    }
                    else if (stat == SimulationStatus.Step) {
                        simulateAgain = true;
                    }
                    else if (((stat == SimulationStatus.RequestTimeStepReduction) 
                                || (stat == SimulationStatus.RequestTimeStepReductionInStep))) {
                        
                        logger.Info("Time step reduction request at component ..." 
                                        + component.Name
                                        + " with desired stepsize: " 
                                        + this.nextStepSize
                                        + " in the time: " 
                                        + time.Time
                                        + " will try.");
                        // When the step can still shrink, the round stops at once and the
                        // reduction flag goes back to the caller. Components after this one are
                        // not called.
                        if (time.CanReduceStepSize) {
                            timeStepReduction = true;
                            return false;
                        }
                        else {
                            // Looks if an exception has to be thrown. If the componentstatus
                            // was RequestTimeStepReduction it is regarded as done so that the
                            // simulation can continue. If it was an 
                            // RequestTimeStepReductionInStep the component is simulated again
                            SimulationWarning exception = new SimulationWarning(logger, "A time step is less than the minimum " 
                                            + " allowed simulation time step. The calculation can not be " 
                                            + " continued. This problem occures in the component of " 
                                            + component.Name 
                                            + " with the minimum stepsize: " 
                                            + time.MinStepSize 
                                            + " in the time: " 
                                            + time.Time 
                                            + " with stepsize: " 
                                            + time.StepSize
                                            + ".");
                            // ExceptionHandling.Throw decides whether this warning aborts the run.
                            // When it returns false, the status is handled as described in the
                            // comment above.
                            if (ExceptionHandling.Throw(typeof(SimulationWarning))) {
                                throw exception;
                            }
                            if ((stat == SimulationStatus.RequestTimeStepReduction)) {
                                simulatedComponents.Add(component);
                                simulateAgain = true;
                            }
                            else if ((stat == SimulationStatus.RequestTimeStepReductionInStep)) {
                                simulateAgain = true;
                            }
                        }
                    }
                    else if ((stat == SimulationStatus.RequestIteration)) {
                        // A queued component is not called again in this step until an iteration
                        // handles it, and this status does not set simulateAgain.
                        requestedIterationComponents.Add(component);
                    }
                    else if (((stat == SimulationStatus.EndIterationProcessAndStep) 
                                || (stat == SimulationStatus.EndIterationProcessAndSuccess))) {
                        // Can only occur in a iteration process so it should never happen
                        // here
                        string errotext = "In the component " 
                                        + component.Name
                                        + " there is a database error." 
                                        + " Maybe it occures at the wrong place. Time: " 
                                        + time.Time
                                        + " stepSize: " 
                                        + time.StepSize 
                                        + " There is a hug problem in the simulation maybe the simulation will abort.";
                        new SimulationException(logger, errotext);
                    }
                    else if ((stat == SimulationStatus.StopSimulation)) {
                        // Stops the round without calling the remaining components.
                        this.componentStopsSimulation = true;
                        return false;
                    }
                }
            }
            return simulateAgain;
        }
        
        /// <summary>
        /// This method runs the iteration process for a component that requested
        /// iteration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Iteration(out List<Component> inIterationSimulatedComponents, Component iterationComponent, List<Component> componentsToSimulateInIteration) {
            // Runs one iteration around iterationComponent: the other given components are
            // simulated, then the requester runs. On a Step status, everything is rewound and
            // rerun until the requester ends the iteration. Returns true for a reduction request.
            // The out list holds the components finished, including the requester when it reports
            // success.
            inIterationSimulatedComponents = new List<Component>();
            List<Connection> connectionsWithAllreadyValidData = new List<Connection>();
            // Records the connections that have no new value when the iteration starts. Only these
            // are emptied between passes, so values set before the iteration survive each rerun.
            foreach (Connection c in simulatedPlant.Connections) {
                if (!c.NewValueAvailable) {
                    connectionsWithAllreadyValidData.Add(c);
                }
            }
            // a loop till iteration has been succesfull or ended
            int itermc = iterationComponent.RememberState();
            {
                // Positions are stored in the order of componentsToSimulateInIteration. The rewind
                // below walks the same list with an index, so the two must stay aligned.
                List<int> dbstackposWORest = new List<int>();
                foreach (Component c in componentsToSimulateInIteration) {
                    dbstackposWORest.Add(c.RememberState());
                }
                // The requester's iteration ports prepare their connections before the first pass
                // and again after every rewind.
                foreach (IIterationPort iterationPort in iterationComponent.IterationPorts) {
                    iterationPort.PrepareConnectionForIteration();
                }
                // endloop controls if the iteration process has been ended sucessful
                bool endloop = false;
                // loopcounter for simulation iteration evaluation loop
                int loopcounter = 1;
                List<Component> requestedIterationComponents = new List<Component>();
                
                while (!endloop) {
                    // Each pass starts with empty lists. inIterationSimulatedComponents is the out
                    // list, so its contents after the last pass are what the caller receives.
                    inIterationSimulatedComponents.Clear();
                    requestedIterationComponents.Clear();
                    
                    // flag to control if another simulation iteration has to be run
                    bool simulateAgain = false;
                    bool iterationRestepping = false;
                    // Uses the same round logic as the main step, limited to the given components
                    // and without a round bound. A reduction request returns true at once.
                    do {
                        // Simulate all components except the one who requested the
                        // iteration process. This part is equal to the normal 
                        // simulation routine
                        simulateAgain = this.SimulateAllComponents(
                                componentsToSimulateInIteration, 
                                ref inIterationSimulatedComponents, 
                                ref requestedIterationComponents, 
                                ref iterationRestepping);
                        if (iterationRestepping) {
                            return iterationRestepping;
                        }
                        if (this.componentStopsSimulation) {
                            return false;
                        }
                    }
                    while (simulateAgain);
                    // iteration requests have to be handled before simulating the
                    // iteration demand creator
                    foreach (Component component in requestedIterationComponents) {
                        List<Component> componentsToSimulateInIteration2ndRound = new List<Component>();
                        foreach (Component c in componentsToSimulateInIteration) {
                            if (!inIterationSimulatedComponents.Contains(c)
                                        && !requestedIterationComponents.Contains(c)) {
                                    
                                componentsToSimulateInIteration2ndRound.Add(c);
                            }
                        }
                        List<Component> iterSimCompTemp = new List<Component>();
                        iterationRestepping = this.Iteration(
                                out iterSimCompTemp, 
                                component, 
                                componentsToSimulateInIteration2ndRound);
                        if (iterationRestepping) {
                            return iterationRestepping;
                        }
                        if (this.componentStopsSimulation) {
                            return false;
                        }
                        foreach (Component c in iterSimCompTemp) {
                            inIterationSimulatedComponents.Add(c);
                        }
                    }
                    requestedIterationComponents.Clear();
                    // simulate the demand creator
                    SimulationStatus stat = iterationComponent.SimulateTimeStep(
                            ref this.requestedStepSize, 
                            ref this.requestedNextStepSize);
                    if (this.requestedNextStepSize.HasValue) {
                        if (((this.requestedNextStepSize < this.nextStepSize) 
                                    || this.nextStepSize == null)) {
                            this.nextStepSize = this.requestedNextStepSize;
                        }
                    }
                    // Step means the requester wants another pass. Every component and the
                    // requester are rewound to their saved positions, connections that had no
                    // value at entry are emptied, and the ports are prepared again.
                    if (stat == SimulationStatus.Step) {
                        int inlo = 0;
                        // reset if more iterations should be run
                        foreach (Component c in componentsToSimulateInIteration) {
                            c.Reset(dbstackposWORest[inlo]);
                            inlo = checked(inlo + 1);
                        }
                        iterationComponent.Reset(itermc);
                        foreach (Connection c in connectionsWithAllreadyValidData) {
                            c.EmptyValue();
                        }
                        foreach (IIterationPort iterationPort in iterationComponent.IterationPorts) {
                            iterationPort.PrepareConnectionForIteration();
                        }
                        // Example: the first Step raises the counter to 2, and the ninth raises it
                        // to 10 and throws, so a requester can force at most nine passes.
                        loopcounter = checked(loopcounter + 1);
                        if (loopcounter == maximumNumberOfIterationLoops) {
                            SimulationException iterationOverflow = new SimulationException(logger, ("A iteration overflow occured in the simulation at the time " 
                                            + time.Time));
                            throw iterationOverflow;
                        }
                    }
                    else if (stat == SimulationStatus.EndIterationProcessAndStep) {
                        // Ends the loop without adding the requester to the finished list.
                        // SimulateTimeStep therefore leaves it unfinished, and its next round
                        // calls it again.
                        endloop = true;
                        logger.Info("The iteration loop in the component of " 
                                        + iterationComponent.Name
                                        + " ended successfully with timestep reduction request at time: " 
                                        + time.Time
                                        + " stepSize: " 
                                        + time.StepSize
                                        + " In the iteration process "
                                        + loopcounter
                                        + " simulation loops were needed.");
                    }
                    else if (stat == SimulationStatus.EndIterationProcessAndSuccess) {
                        // Only this status and Success make the requester count as finished.
                        inIterationSimulatedComponents.Add(iterationComponent);
                        endloop = true;
                        logger.Info("The iteration loop in the component of " 
                                        + iterationComponent.Name
                                        + " ended successfully at time: " 
                                        + time.Time
                                        + " stepSize: " 
                                        + time.StepSize
                                        + " In the iteration process "
                                        + loopcounter
                                        + " simulation loops were needed.");
                    }
                    else if (stat == SimulationStatus.StopSimulation) {
                        // The stop flag makes every caller up the chain return false.
                        componentStopsSimulation = true;
                        logger.Info("The iteration loop in the component of " 
                                        + iterationComponent.Name
                                        + " ended with an early stop simulation request at time: " 
                                        + time.Time
                                        + " stepSize: " 
                                        + time.StepSize
                                        + " In the iteration process "
                                        + loopcounter
                                        + " simulation loops were needed.");
                        return false;
                    }
                    else if (((stat == SimulationStatus.RequestTimeStepReduction) 
                                || (stat == SimulationStatus.RequestTimeStepReductionInStep))) {
                        // Unlike in SimulateAllComponents, a reduction that cannot be made here
                        // always throws, with no ExceptionHandling check.
                        if (time.CanReduceStepSize) {
                            iterationRestepping = true;
                            return iterationRestepping;
                        }
                        else {
                            throw new SimulationException(logger, "A time step is less than the minimum " 
                                            + " allowed simulation time step. The calculation can not be " 
                                            + " continued. This problem occures in the component of " 
                                            + iterationComponent.Name 
                                            + " with the minimum stepsize: " 
                                            + time.MinStepSize 
                                            + " in the time: " 
                                            + time.Time 
                                            + " with stepsize: " 
                                            + time.StepSize
                                            + ".");
                        }
                    }
                    else if ((stat == SimulationStatus.Success) || (stat == SimulationStatus.Undefined)) {
                        // Success and Undefined are unexpected from a requester. If
                        // ExceptionHandling.Throw returns false, Success finishes the requester.
                        // Undefined sets neither endloop nor the counter, so the loop runs another
                        // pass without rewinding state.
                        string warningText = "Something odd in the the iteration process occured. Success status triggerd in component "
                                        + iterationComponent.Name 
                                        + " at time: " 
                                        + time.Time
                                        + " stepSize: " 
                                        + time.StepSize
                                        + ".";
                        SimulationWarning oddStatus = new SimulationWarning(logger, warningText);
                        if (ExceptionHandling.Throw(typeof(SimulationWarning))) {
                            throw oddStatus;
                        }
                        if (stat == SimulationStatus.Success) {
                            inIterationSimulatedComponents.Add(iterationComponent);
                            endloop = true;
                        }
                    }
                    // iteration demands are not allowed in an iteration, because
                    // iteration inside an iteration is not supported right now
                    else if ((stat == SimulationStatus.RequestIteration)) {
                        // A requester that asks for iteration again is always rejected with an
                        // exception.
                        string errorText = "In the component " 
                                        + iterationComponent.Name 
                                        + " occured an iteration demand although it should no react to iteration data. Time of Error: " 
                                        + time.Time
                                        + " stepSize: " 
                                        + time.StepSize
                                        + ".";
                        throw new SimulationException(logger, errorText);
                    }
                }
                // Reached after either EndIteration status or an accepted Success; no reduction is
                // reported.
                return false;
            }
        }
    }
}
