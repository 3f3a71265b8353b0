/*
 * Base view for PlaySystemTutorialFirstArmyViewModel. The typed property casts ViewModelObject,
 * and CreateModel requests the model through the resolved controller. InitializeViewModel copies
 * nothing, since the view has no serialized model fields.
 */
using System;

[DiagramInfoAttribute("ZombieRising")]
public abstract class PlaySystemTutorialFirstArmyViewBase : ViewBase
{
	
	public override Type ViewModelType
	{
		get
		{
			return typeof(PlaySystemTutorialFirstArmyViewModel);
		}
	}
	
	public PlaySystemTutorialFirstArmyViewModel PlaySystemTutorialFirstArmy
	{
		get
		{
			return (PlaySystemTutorialFirstArmyViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<PlaySystemTutorialFirstArmyController>());
	}
	
	protected override void InitializeViewModel(ViewModel viewModel)
	{
	}
}
