/*
 * Gameplay-scene view base identified as "PlaySystemGame". It requests a PlaySystemGameViewModel
 * through the resolved controller, links the spawn view's model, and forwards back-to-menu and
 * restart as model commands.
 */
using System;

[DiagramInfo("ZombieRising")]
public abstract class PlaySystemGameViewBase : ViewBase
{
	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public ViewBase _Spawn;

	public override string DefaultIdentifier
	{
		get
		{
			return "PlaySystemGame";
		}
	}

	public override Type ViewModelType
	{
		get
		{
			return typeof(PlaySystemGameViewModel);
		}
	}

	public PlaySystemGameViewModel PlaySystemGame
	{
		get
		{
			return (PlaySystemGameViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<PlaySystemGameController>(null, false, new object[0]));
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
		PlaySystemGameViewModel playSystemGameViewModel = (PlaySystemGameViewModel)viewModel;
		// A SpawnWaveViewModel is expected here; if the _Spawn view carries any other model type,
		// Spawn is left null instead of throwing.
		playSystemGameViewModel.Spawn = ((_Spawn == null) ? null : (_Spawn.ViewModelObject as SpawnWaveViewModel));
	}

	public virtual void ExecuteBackToMenu()
	{
		ExecuteCommand(PlaySystemGame.BackToMenu);
	}

	public virtual void ExecuteRestartScene()
	{
		ExecuteCommand(PlaySystemGame.RestartScene);
	}
}
