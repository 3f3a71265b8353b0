/*
 * Team-info view base that seeds a TeamInfoViewModel from 22 inspector fields and forwards ten
 * commands. The fields are two intention values, a base stat set (damage, special, reload, clip,
 * fire rate), and the same five stats repeated under the Red, Purple and Green prefixes. Each
 * Execute method reads the TeamInfo property at call time, so a TeamInfoViewModel must already be
 * bound or the cast throws. MapMenuViewBase can link this model through its _TeamInfo field.
 */
using System;

[DiagramInfo("ZombieRising")]
public abstract class TeamInfoViewBase : ViewBase
{
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public CharacterIntention _CharacterIntention;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public TrainIntention _TrainIntention;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _Damage;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _Special;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _Reload;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _Clip;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _Firerate;

	/// <summary>
	/// The Red, Purple and Green groups each mirror the five base stats. A new stat has to be added
	/// to every group and to InitializeViewModel before it reaches the model.
	/// </summary>
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _RedDamage;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _RedSpecial;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _RedReload;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _RedClip;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _RedFirerate;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _PurpleDamage;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _PurpleSpecial;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _PurpleReload;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _PurpleClip;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _PurpleFirerate;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _GreenDamage;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _GreenSpecial;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _GreenReload;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _GreenClip;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _GreenFirerate;

	public override Type ViewModelType
	{
		get
		{
			return typeof(TeamInfoViewModel);
		}
	}

	public TeamInfoViewModel TeamInfo
	{
		get
		{
			return (TeamInfoViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<TeamInfoController>(null, false, new object[0]));
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
		// Each line pairs a field with the model property of the same name without the underscore.
		// A missing line leaves that property as the model already had it.
		TeamInfoViewModel teamInfoViewModel = (TeamInfoViewModel)viewModel;
		teamInfoViewModel.CharacterIntention = _CharacterIntention;
		teamInfoViewModel.TrainIntention = _TrainIntention;
		teamInfoViewModel.Damage = _Damage;
		teamInfoViewModel.Special = _Special;
		teamInfoViewModel.Reload = _Reload;
		teamInfoViewModel.Clip = _Clip;
		teamInfoViewModel.Firerate = _Firerate;
		teamInfoViewModel.RedDamage = _RedDamage;
		teamInfoViewModel.RedSpecial = _RedSpecial;
		teamInfoViewModel.RedReload = _RedReload;
		teamInfoViewModel.RedClip = _RedClip;
		teamInfoViewModel.RedFirerate = _RedFirerate;
		teamInfoViewModel.PurpleDamage = _PurpleDamage;
		teamInfoViewModel.PurpleSpecial = _PurpleSpecial;
		teamInfoViewModel.PurpleReload = _PurpleReload;
		teamInfoViewModel.PurpleClip = _PurpleClip;
		teamInfoViewModel.PurpleFirerate = _PurpleFirerate;
		teamInfoViewModel.GreenDamage = _GreenDamage;
		teamInfoViewModel.GreenSpecial = _GreenSpecial;
		teamInfoViewModel.GreenReload = _GreenReload;
		teamInfoViewModel.GreenClip = _GreenClip;
		teamInfoViewModel.GreenFirerate = _GreenFirerate;
	}

	/// <summary>
	/// This is the only command here that carries a value; the int is sent together with cmdTrain.
	/// </summary>
	public virtual void ExecutecmdTrain(int arg)
	{
		ExecuteCommand(TeamInfo.cmdTrain, arg);
	}

	/// <summary>
	/// The three color commands carry no argument; only the command itself is sent.
	/// </summary>
	public virtual void ExecutecmdRed()
	{
		ExecuteCommand(TeamInfo.cmdRed);
	}

	public virtual void ExecutecmdPurple()
	{
		ExecuteCommand(TeamInfo.cmdPurple);
	}

	public virtual void ExecutecmdGreen()
	{
		ExecuteCommand(TeamInfo.cmdGreen);
	}

	/// <summary>
	/// The five stat commands match the five base stat fields and, like the color commands, send no
	/// value.
	/// </summary>
	public virtual void ExecutecmdDamage()
	{
		ExecuteCommand(TeamInfo.cmdDamage);
	}

	public virtual void ExecutecmdSpecial()
	{
		ExecuteCommand(TeamInfo.cmdSpecial);
	}

	public virtual void ExecutecmdReload()
	{
		ExecuteCommand(TeamInfo.cmdReload);
	}

	public virtual void ExecutecmdClip()
	{
		ExecuteCommand(TeamInfo.cmdClip);
	}

	public virtual void ExecutecmdFirerate()
	{
		ExecuteCommand(TeamInfo.cmdFirerate);
	}

	/// <summary>
	/// Sends cmdCheckUpdate on this model. It is separate from
	/// MapMenuViewBase.ExecutecmdCheckTeamInfoandUpgrade, which targets the map menu's own model.
	/// </summary>
	public virtual void ExecutecmdCheckUpdate()
	{
		ExecuteCommand(TeamInfo.cmdCheckUpdate);
	}
}
