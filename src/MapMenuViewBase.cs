/*
 * Map-menu view base whose model is built through MapMenuController. InitializeViewModel links the
 * models of four child views (team info, upgrade, prizes, tutorial) into the MapMenuViewModel, and
 * three Execute methods forward commands that take no argument. The class does not override
 * DefaultIdentifier, so the identifier comes from ViewBase.
 */
using System;

[DiagramInfo("ZombieRising")]
public abstract class MapMenuViewBase : ViewBase
{
	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public ViewBase _TeamInfo;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public ViewBase _Upgrade;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public ViewBase _Prizes;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public ViewBase _Tutorial;

	public override Type ViewModelType
	{
		get
		{
			return typeof(MapMenuViewModel);
		}
	}

	public MapMenuViewModel MapMenu
	{
		get
		{
			return (MapMenuViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<MapMenuController>(null, false, new object[0]));
	}

	/// <summary>
	/// A child link ends up null when its view field is unset, or when that view's model is not the
	/// expected type, because of the "as" cast. The reference is read only once, here, so a model
	/// the child view receives later is not picked up.
	/// </summary>
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		MapMenuViewModel mapMenuViewModel = (MapMenuViewModel)viewModel;
		mapMenuViewModel.TeamInfo = ((_TeamInfo == null) ? null : (_TeamInfo.ViewModelObject as TeamInfoViewModel));
		mapMenuViewModel.Upgrade = ((_Upgrade == null) ? null : (_Upgrade.ViewModelObject as UpgradeViewModel));
		mapMenuViewModel.Prizes = ((_Prizes == null) ? null : (_Prizes.ViewModelObject as PrizesViewModel));
		mapMenuViewModel.Tutorial = ((_Tutorial == null) ? null : (_Tutorial.ViewModelObject as TutorialViewModel));
	}

	public virtual void ExecutecmdChangeMoney()
	{
		ExecuteCommand(MapMenu.cmdChangeMoney);
	}

	public virtual void ExecutecmdChangeDiamonds()
	{
		ExecuteCommand(MapMenu.cmdChangeDiamonds);
	}

	public virtual void ExecutecmdCheckTeamInfoandUpgrade()
	{
		ExecuteCommand(MapMenu.cmdCheckTeamInfoandUpgrade);
	}
}
