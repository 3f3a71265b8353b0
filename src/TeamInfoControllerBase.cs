/// <summary>
/// Routes the framework's Initialize to InitializeTeamInfo after casting the view model to
/// TeamInfoViewModel. Every screen command gets an empty virtual handler, so a subclass overrides
/// only the ones it needs. Initialize does not call the base Controller's Initialize.
/// </summary>
public abstract class TeamInfoControllerBase : Controller
{
    public abstract void InitializeTeamInfo(TeamInfoViewModel teamInfo);

    public override void Initialize(ViewModel viewModel)
    {
        // Any other view model type makes this cast throw InvalidCastException.
        InitializeTeamInfo((TeamInfoViewModel)viewModel);
    }

    public virtual void cmdTrain(TeamInfoViewModel teamInfo, int arg)
    {
    }

    public virtual void cmdRed(TeamInfoViewModel teamInfo)
    {
    }

    public virtual void cmdPurple(TeamInfoViewModel teamInfo)
    {
    }

    public virtual void cmdGreen(TeamInfoViewModel teamInfo)
    {
    }

    public virtual void cmdDamage(TeamInfoViewModel teamInfo)
    {
    }

    public virtual void cmdSpecial(TeamInfoViewModel teamInfo)
    {
    }

    public virtual void cmdReload(TeamInfoViewModel teamInfo)
    {
    }

    public virtual void cmdClip(TeamInfoViewModel teamInfo)
    {
    }

    public virtual void cmdFirerate(TeamInfoViewModel teamInfo)
    {
    }

    public virtual void cmdCheckUpdate(TeamInfoViewModel teamInfo)
    {
    }
}
