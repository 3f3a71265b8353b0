/*
 * Level-manager view base that seeds a PlaySystemLevelManagerViewModel with the four inspector
 * fields below. It exposes StartLevel, NotPassLevel, PassLevel and a generic Command through
 * Execute methods.
 */
using System;

[DiagramInfo("ZombieRising")]
public abstract class PlaySystemLevelManagerViewBase : ViewBase
{
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _TimeToPassLevel;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public bool _TimePassLevelState;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public int _Level;

	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public int _BonusMoney;

	public override Type ViewModelType
	{
		get
		{
			return typeof(PlaySystemLevelManagerViewModel);
		}
	}

	public PlaySystemLevelManagerViewModel PlaySystemLevelManager
	{
		get
		{
			return (PlaySystemLevelManagerViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<PlaySystemLevelManagerController>(null, false, new object[0]));
	}

	/// <summary>
	/// These are plain value copies with no range checks, so whatever the inspector holds,
	/// including 0 or negative numbers, becomes the model's starting state.
	/// </summary>
	protected override void InitializeViewModel(ViewModel viewModel)
	{
		PlaySystemLevelManagerViewModel playSystemLevelManagerViewModel = (PlaySystemLevelManagerViewModel)viewModel;
		playSystemLevelManagerViewModel.TimeToPassLevel = _TimeToPassLevel;
		playSystemLevelManagerViewModel.TimePassLevelState = _TimePassLevelState;
		playSystemLevelManagerViewModel.Level = _Level;
		playSystemLevelManagerViewModel.BonusMoney = _BonusMoney;
	}

	public virtual void ExecuteStartLevel()
	{
		ExecuteCommand(PlaySystemLevelManager.StartLevel);
	}

	public virtual void ExecuteNotPassLevel()
	{
		ExecuteCommand(PlaySystemLevelManager.NotPassLevel);
	}

	public virtual void ExecutePassLevel()
	{
		ExecuteCommand(PlaySystemLevelManager.PassLevel);
	}

	/// <summary>
	/// A parameterless overload with the inherited name. The one-argument call inside binds to the
	/// base ExecuteCommand that takes a command, not back to this method, so it does not recurse.
	/// </summary>
	public virtual void ExecuteCommand()
	{
		ExecuteCommand(PlaySystemLevelManager.Command);
	}
}
