namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Die Ergebnisseite, der die Ergebnis-Presenter zugeordnet sind.
    /// </summary>
    public interface IResultsView
    {
    }

    /// <summary>
    /// Die Seite der Clusterkonfiguration.
    /// </summary>
    public interface IClustersView
    {
    }

    /// <summary>
    /// Die Seite des Zusatzgenerators.
    /// </summary>
    public interface IZusatzgeneratorView
    {
    }

    /// <summary>
    /// Die Seite der Inselsimulation und ihr Presenter.
    /// </summary>
    public interface ISimulationOffGridView
    {
    }

    public interface ISimulationOffGridPresenter
    {
    }

    /// <summary>
    /// Die Seite der Wirtschaftlichkeit des Inselsystems.
    /// </summary>
    public interface IEconomyOffGridView
    {
    }

    /// <summary>
    /// Die Seite des Verbrauchs im Inselsystem.
    /// </summary>
    public interface IVerbrauchOffGridView
    {
    }
}
