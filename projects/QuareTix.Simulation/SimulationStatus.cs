namespace QuareTix.Simulation
{
    /// <summary>
    /// What a component reports from SimulateTimeStep. The components name the same meaning in
    /// their own words, so several names share one value; the controller acts on the value.
    /// </summary>
    public enum SimulationStatus
    {
        /// <summary>Inputs not there yet, nothing done; called again while others progress (also the default).</summary>
        Waiting = 0,
        NotReady = Waiting,
        NothingDone = Waiting,
        NotCompleted = Waiting,
        None = Waiting,

        /// <summary>Part of the step done (loop moved on); call again in this step. In an iteration: not converged, repeat it.</summary>
        Step,
        Completed = Step,
        Continue = Step,
        CONTINUE = Step,
        OKAndRepeat = Step,
        RepeatStep = Step,
        IterateStep = Step,
        IterateAgain = Step,
        ResolveRequested = Step,

        /// <summary>All outputs of this step are set; the component is solved for this step.</summary>
        Success,
        success = Success,
        Restart = Success,
        Done = Success,
        StepOK = Success,
        Ready = Success,
        OK = Success,
        Ok = Success,
        Update = Success,
        SuccessfulStep = Success,
        ContinueWithDifferentNextStepSize = Success,
        Converged = Success,
        CONVERGED = Success,

        /// <summary>The step is too long: it is undone and repeated with requestedStepSize or half the step.</summary>
        RequestTimeStepReduction,
        Repeat = RequestTimeStepReduction,
        RestartStep = RequestTimeStepReduction,
        RestartWithDifferentStepSize = RequestTimeStepReduction,
        RepeatStepWithSettings = RequestTimeStepReduction,

        /// <summary>As RequestTimeStepReduction, but at the minimum step the component is called again instead of counting as solved.</summary>
        RequestTimeStepReductionInStep,

        /// <summary>Start values are set; the controller iterates the other unsolved components with this one.</summary>
        RequestIteration,
        Iterate = RequestIteration,
        IterateInner = RequestIteration,
        NewValuesForPorts = RequestIteration,

        /// <summary>The iteration converged; the component is solved.</summary>
        EndIterationProcessAndSuccess,
        IterationDone = EndIterationProcessAndSuccess,
        Finished = EndIterationProcessAndSuccess,
        InnerOK = EndIterationProcessAndSuccess,

        /// <summary>The iteration ended, but the component still has to be called again in this step.</summary>
        EndIterationProcessAndStep,

        /// <summary>The component ends the whole simulation at this step.</summary>
        StopSimulation,
        Abort = StopSimulation,
        Terminated = StopSimulation,
        CompleteSimulation = StopSimulation,
        Error = StopSimulation,

        /// <summary>No statement; in an iteration it is reported as a warning.</summary>
        Undefined
    }
}
