/// <summary>
/// Connects a level-manager view to a PlaySystemLevelManagerController model. After base.Bind it
/// binds the bool TimePassLevelState property to TimePassLevelStateChanged and the NotPassLevel and
/// PassLevel commands to their Executed methods. Each hookup depends on its own public flag, all
/// starting true, and every handler is an empty virtual for a derived view to fill.
/// </summary>
public class PlaySystemLevelManagerViewViewBase : PlaySystemLevelManagerViewBase

{

	[UFToggleGroup("TimePassLevelState")]
	[UnityEngine.HideInInspector]
	[UFRequireInstanceMethod("TimePassLevelStateChanged")]
	public bool _BindTimePassLevelState = true;
	/// <summary>
	/// Command flags such as this one name no handler in an attribute, unlike the property flag
	/// above.
	/// </summary>
	[UFToggleGroup("NotPassLevel")]
	[UnityEngine.HideInInspector]
	public bool _BindNotPassLevel = true;
	[UFToggleGroup("PassLevel")]
	[UnityEngine.HideInInspector]
	public bool _BindPassLevel = true;
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<PlaySystemLevelManagerController>());
	}
	public virtual void TimePassLevelStateChanged(bool value)
	{
	}
	public virtual void NotPassLevelExecuted()
	{
	}
	public virtual void PassLevelExecuted()
	{
	}
	public override void Bind()
	{
		base.Bind();
        if (_BindTimePassLevelState == true)
        {
			this.BindProperty<bool>(PlaySystemLevelManager._TimePassLevelStateProperty, TimePassLevelStateChanged, true);
        }
        if (_BindNotPassLevel == true)
        {
			ViewBindings.BindCommandExecuted(this, PlaySystemLevelManager.NotPassLevel, NotPassLevelExecuted);
        }
        if (_BindPassLevel == true)
        {
			ViewBindings.BindCommandExecuted(this, PlaySystemLevelManager.PassLevel, PassLevelExecuted);
        }
    }
}
