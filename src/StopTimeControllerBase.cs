/// <summary>
/// Initialize casts to StopTimeViewModel and calls InitializeStopTime; Command does nothing until
/// overridden, as StopTimeController does.
/// </summary>
public abstract class StopTimeControllerBase : Controller
{
    public abstract void InitializeStopTime(StopTimeViewModel stopTime);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeStopTime((StopTimeViewModel)viewModel);
    }

    public virtual void Command(StopTimeViewModel stopTime)
    {
    }
}
