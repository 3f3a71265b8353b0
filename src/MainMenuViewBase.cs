/*
 * Ties a main-menu view to its MainMenuViewModel. CreateModel asks the resolved MainMenuController
 * for a model, InitializeViewModel links the tutorial view's model into it, and the Execute
 * methods forward to the model's commands through the MainMenu property.
 */
using System;

[DiagramInfo("ZombieRising")]
public abstract class MainMenuViewBase : ViewBase
{
	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public ViewBase _Tutorial;

	public override string DefaultIdentifier
	{
		get
		{
			return "Menu";
		}
	}

	public override Type ViewModelType
	{
		get
		{
			return typeof(MainMenuViewModel);
		}
	}

	public MainMenuViewModel MainMenu
	{
		get
		{
			// This is an explicit cast, so if ViewModelObject holds another type it throws
			// InvalidCastException instead of returning null.
			return (MainMenuViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<MainMenuController>(null, false, new object[0]));
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
		MainMenuViewModel mainMenuViewModel = (MainMenuViewModel)viewModel;
		mainMenuViewModel.Tutorial = ((_Tutorial == null) ? null : (_Tutorial.ViewModelObject as TutorialViewModel));
	}

	public virtual void ExecuteGoToPlayScene(string arg)
	{
		ExecuteCommand(MainMenu.GoToPlayScene, arg);
	}

	public virtual void ExecuteTest()
	{
		ExecuteCommand(MainMenu.Test);
	}
}
