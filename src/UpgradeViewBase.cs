/*
 * Carries an inspector-set UpgradeIntention and EnableGameObject value into an UpgradeViewModel
 * and offers one Execute method per upgrade command. InitializeViewModel copies the two fields,
 * and the Upgrade property casts ViewModelObject. Each Execute method passes the matching command
 * of the current view model to ExecuteCommand; only cmdUpgrade takes an int argument.
 */
using System;

[DiagramInfoAttribute("ZombieRising")]
public abstract class UpgradeViewBase : ViewBase
{
	
	/// <summary>
	/// These serialized defaults are hidden from Unity's default inspector and grouped under View
	/// Model Properties. _EnableGameObject is an int, not a bool, and starts at zero.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public UpgradeIntention _UpgradeIntention;
	
	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public int _EnableGameObject;
	
	public override Type ViewModelType
	{
		get
		{
			return typeof(UpgradeViewModel);
		}
	}
	
	/// <summary>
	/// Typed cast over ViewModelObject. An unassigned model makes every Execute method throw
	/// NullReferenceException on member access.
	/// </summary>
	public UpgradeViewModel Upgrade
	{
		get
		{
			return (UpgradeViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<UpgradeController>());
	}
	
	/// <summary>
	/// Copies the two serialized fields onto the view model, which must be an UpgradeViewModel or
	/// the cast throws.
	/// </summary>
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		var vm = (UpgradeViewModel)viewModel;
		vm.UpgradeIntention = _UpgradeIntention;
		vm.EnableGameObject = _EnableGameObject;
	}
	
	/// <summary>
	/// Uses the two-argument ExecuteCommand so the int reaches cmdUpgrade; for example,
	/// ExecutecmdUpgrade(3) sends 3.
	/// </summary>
	public virtual void ExecutecmdUpgrade(int arg)
	{
		this.ExecuteCommand(Upgrade.cmdUpgrade, arg);
	}
	
	/// <summary>
	/// The remaining methods send their command with no argument.
	/// </summary>
	public virtual void ExecutecmdPlayMoneyDropAmount()
	{
		ExecuteCommand(Upgrade.cmdPlayMoneyDropAmount);
	}
	
	public virtual void ExecutecmdPlayStateReward()
	{
		ExecuteCommand(Upgrade.cmdPlayStateReward);
	}
	
	public virtual void ExecutecmdPlayIncreaseCritChange()
	{
		ExecuteCommand(Upgrade.cmdPlayIncreaseCritChange);
	}
	
	public virtual void ExecutecmdPlayIncreaseBaseHP()
	{
		ExecuteCommand(Upgrade.cmdPlayIncreaseBaseHP);
	}
	
	public virtual void ExecutecmdBombAOE()
	{
		ExecuteCommand(Upgrade.cmdBombAOE);
	}
	
	public virtual void ExecutecmdBombDamage()
	{
		ExecuteCommand(Upgrade.cmdBombDamage);
	}
	
	public virtual void ExecutecmdBombCooldown()
	{
		ExecuteCommand(Upgrade.cmdBombCooldown);
	}
	
	public virtual void ExecutecmdBombMiniStun()
	{
		ExecuteCommand(Upgrade.cmdBombMiniStun);
	}
	
	public virtual void ExecutecmdRocketAOE()
	{
		ExecuteCommand(Upgrade.cmdRocketAOE);
	}
	
	public virtual void ExecutecmdRocketDamage()
	{
		ExecuteCommand(Upgrade.cmdRocketDamage);
	}
	
	public virtual void ExecutecmdRocketCooldown()
	{
		ExecuteCommand(Upgrade.cmdRocketCooldown);
	}
	
	public virtual void ExecutecmdRocketDuble()
	{
		ExecuteCommand(Upgrade.cmdRocketDuble);
	}
	
	public virtual void ExecutecmdStopTimeFirtDuration()
	{
		ExecuteCommand(Upgrade.cmdStopTimeFirtDuration);
	}
	
	public virtual void ExecutecmdStopTimeFirtCooldown()
	{
		ExecuteCommand(Upgrade.cmdStopTimeFirtCooldown);
	}
	
	public virtual void ExecutecmdStopTimeSecondDuration()
	{
		ExecuteCommand(Upgrade.cmdStopTimeSecondDuration);
	}
	
	public virtual void ExecutecmdStopTimeSecondCooldown()
	{
		ExecuteCommand(Upgrade.cmdStopTimeSecondCooldown);
	}
	
	public virtual void ExecutecmdCheckUpdate()
	{
		ExecuteCommand(Upgrade.cmdCheckUpdate);
	}
	
	public virtual void ExecutecmdSprint()
	{
		ExecuteCommand(Upgrade.cmdSprint);
	}
	
	public virtual void ExecutecmdVanguard()
	{
		ExecuteCommand(Upgrade.cmdVanguard);
	}
	
	public virtual void ExecutecmdCaptain()
	{
		ExecuteCommand(Upgrade.cmdCaptain);
	}
	
	public virtual void ExecutecmdComeToUs()
	{
		ExecuteCommand(Upgrade.cmdComeToUs);
	}
}
