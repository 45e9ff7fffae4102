namespace LANNOLOR.Amelia.WDEditors
{
    /// <summary>
    /// View of the Junction editor, driven by its JunctionEditorViewPresenter.
    /// </summary>
    public interface IJunctionEditorView
    {
    }

    /// <summary>
    /// View of the Pipe editor, driven by its PipeEditorViewPresenter.
    /// </summary>
    public interface IPipeEditorView
    {
    }

    /// <summary>
    /// View of the Tank editor, driven by its TankEditorViewPresenter.
    /// </summary>
    public interface ITankEditorView
    {
    }

    /// <summary>
    /// View of the Pump editor, driven by its PumpEditorViewPresenter.
    /// </summary>
    public interface IPumpEditorView
    {
    }

    /// <summary>
    /// View of the Valve editor, driven by its ValveEditorViewPresenter.
    /// </summary>
    public interface IValveEditorView
    {
    }

    /// <summary>
    /// View of the MDemand editor, driven by its MDemandEditorViewPresenter.
    /// </summary>
    public interface IMDemandEditorView
    {
    }

    /// <summary>
    /// View of the Pattern editor, driven by its PatternEditorViewPresenter.
    /// </summary>
    public interface IPatternEditorView
    {
    }

    /// <summary>
    /// View of the DemAlloc editor, driven by its DemAllocEditorViewPresenter.
    /// </summary>
    public interface IDemAllocEditorView
    {
    }

    /// <summary>
    /// View of the PumpStations editor, driven by its PumpStationsEditorViewPresenter.
    /// </summary>
    public interface IPumpStationsEditorView
    {
    }
}
