/*
 * Holds inspector-set money and diamond amounts for a set of named prizes and exposes one command
 * trigger per prize. Each prize has a Money and a Diamonds int field, and InitializeViewModel
 * copies all of them onto a PrizesViewModel. The ExecutecmdX methods pass the matching command of
 * the current view model to ExecuteCommand. Prizes is a typed cast over ViewModelObject, so the
 * command methods need a PrizesViewModel already assigned; otherwise member access on null throws
 * NullReferenceException.
 */
using System;

[DiagramInfoAttribute("ZombieRising")]
public abstract class PrizesViewBase : ViewBase
{
	
	/// <summary>
	/// Money and Diamonds fields come in pairs, one pair per prize. They are hidden from Unity's
	/// default inspector, grouped under View Model Properties, and keep the int default of zero
	/// unless set.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyZomHunter;
	
	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public int _DiamondsZomHunter;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyTrueAssassin;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsTrueAssassin;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyWolfHater;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsWolfHater;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyPowerInMyHands;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsPowerInMyHand;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyBomberMan;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsBomberMan;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyRocky;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsRocky;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyTimeKeeper;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsTimeKeeper;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyPerfectTeam;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsPerfectTeam;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyMoneyCollector;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsMoneyCollector;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyDiamondsCollector;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsDiamondsCollector;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyTrueFriend;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsTrueFriend;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyDestroyer;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsDestroyer;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _MoneyBulletsHaveEyes;
	
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _DiamondsBulletsHaveEyes;
	
	/// <summary>
	/// Reports the view model type this view works with.
	/// </summary>
	public override Type ViewModelType
	{
		get
		{
			return typeof(PrizesViewModel);
		}
	}
	
	/// <summary>
	/// Typed access to ViewModelObject. The getter is an explicit cast, so a view model of another
	/// type throws InvalidCastException; the setter stores into the same field.
	/// </summary>
	public PrizesViewModel Prizes
	{
		get
		{
			return (PrizesViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}
	
	/// <summary>
	/// Builds the model by handing the controller resolved from GameManager.Container to
	/// RequestViewModel.
	/// </summary>
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<PrizesController>());
	}
	
	/// <summary>
	/// Seeds a view model with the serialized values. Each field is assigned to the view model
	/// property for the same prize, so a field left at zero gives that prize zero money or
	/// diamonds.
	/// </summary>
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		// The cast assumes the argument is a PrizesViewModel; any other ViewModel throws here
		// before any value is copied.
		var vm = (PrizesViewModel)viewModel;
		vm.MoneyZomHunter = _MoneyZomHunter;
		vm.DiamondsZomHunter = _DiamondsZomHunter;
		vm.MoneyTrueAssassin = _MoneyTrueAssassin;
		vm.DiamondsTrueAssassin = _DiamondsTrueAssassin;
		vm.MoneyWolfHater = _MoneyWolfHater;
		vm.DiamondsWolfHater = _DiamondsWolfHater;
		vm.MoneyPowerInMyHands = _MoneyPowerInMyHands;
		vm.DiamondsPowerInMyHand = _DiamondsPowerInMyHand;
		vm.MoneyBomberMan = _MoneyBomberMan;
		vm.DiamondsBomberMan = _DiamondsBomberMan;
		vm.MoneyRocky = _MoneyRocky;
		vm.DiamondsRocky = _DiamondsRocky;
		vm.MoneyTimeKeeper = _MoneyTimeKeeper;
		vm.DiamondsTimeKeeper = _DiamondsTimeKeeper;
		vm.MoneyPerfectTeam = _MoneyPerfectTeam;
		vm.DiamondsPerfectTeam = _DiamondsPerfectTeam;
		vm.MoneyMoneyCollector = _MoneyMoneyCollector;
		vm.DiamondsMoneyCollector = _DiamondsMoneyCollector;
		vm.MoneyDiamondsCollector = _MoneyDiamondsCollector;
		vm.DiamondsDiamondsCollector = _DiamondsDiamondsCollector;
		vm.MoneyTrueFriend = _MoneyTrueFriend;
		vm.DiamondsTrueFriend = _DiamondsTrueFriend;
		vm.MoneyDestroyer = _MoneyDestroyer;
		vm.DiamondsDestroyer = _DiamondsDestroyer;
		vm.MoneyBulletsHaveEyes = _MoneyBulletsHaveEyes;
		vm.DiamondsBulletsHaveEyes = _DiamondsBulletsHaveEyes;
	}
	
	/// <summary>
	/// Each Execute method reads one command from the current Prizes view model and passes it to
	/// ExecuteCommand without arguments.
	/// </summary>
	public virtual void ExecutecmdZomHunter()
	{
		ExecuteCommand(Prizes.cmdZomHunter);
	}
	
	public virtual void ExecutecmdTrueAssassin()
	{
		ExecuteCommand(Prizes.cmdTrueAssassin);
	}
	
	public virtual void ExecutecmdWolfHater()
	{
		ExecuteCommand(Prizes.cmdWolfHater);
	}
	
	public virtual void ExecutecmdBulletsHaveEyes()
	{
		ExecuteCommand(Prizes.cmdBulletsHaveEyes);
	}
	
	public virtual void ExecutecmdPowerInMyHands()
	{
		ExecuteCommand(Prizes.cmdPowerInMyHands);
	}
	
	public virtual void ExecutecmdBomberMan()
	{
		ExecuteCommand(Prizes.cmdBomberMan);
	}
	
	public virtual void ExecutecmdRocky()
	{
		ExecuteCommand(Prizes.cmdRocky);
	}
	
	public virtual void ExecutecmdTimeKeeper()
	{
		ExecuteCommand(Prizes.cmdTimeKeeper);
	}
	
	public virtual void ExecutecmdPerfectTeam()
	{
		ExecuteCommand(Prizes.cmdPerfectTeam);
	}
	
	public virtual void ExecutecmdMoneyCollector()
	{
		ExecuteCommand(Prizes.cmdMoneyCollector);
	}
	
	public virtual void ExecutecmdDianomdsCollector()
	{
		ExecuteCommand(Prizes.cmdDianomdsCollector);
	}
	
	public virtual void ExecutecmdTrueFriend()
	{
		ExecuteCommand(Prizes.cmdTrueFriend);
	}
	
	public virtual void ExecutecmdDestroyer()
	{
		ExecuteCommand(Prizes.cmdDestroyer);
	}
}
