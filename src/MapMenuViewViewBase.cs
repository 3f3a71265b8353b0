/// <summary>
/// Resolves a MapMenuController for its model and, after base.Bind, hooks the cmdChangeMoney and
/// cmdChangeDiamonds commands to empty overridable Executed methods. Each hookup is gated by a
/// public flag that starts true, and neither flag carries a required-method attribute.
/// </summary>
public class MapMenuViewViewBase : MapMenuViewBase

{
	[UFToggleGroup("cmdChangeMoney")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdChangeMoney = true;
	[UFToggleGroup("cmdChangeDiamonds")]
	[UnityEngine.HideInInspector]
	public bool _BindcmdChangeDiamonds = true;
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<MapMenuController>());
	}
	public virtual void cmdChangeMoneyExecuted()
	{
	}
	public virtual void cmdChangeDiamondsExecuted()
	{
	}
	public override void Bind()
	{
		base.Bind();
        if (_BindcmdChangeMoney == true)
        {
			ViewBindings.BindCommandExecuted(this, MapMenu.cmdChangeMoney, cmdChangeMoneyExecuted);
        }
        if (_BindcmdChangeDiamonds == true)
        {
			ViewBindings.BindCommandExecuted(this, MapMenu.cmdChangeDiamonds, cmdChangeDiamondsExecuted);
        }
    }
}
