/*
 * Base view for TutorialViewModel. The Tutorial property casts ViewModelObject, CreateModel
 * requests the model through the resolved TutorialController, and InitializeViewModel leaves the
 * view model unchanged.
 */
using System;

[DiagramInfoAttribute("ZombieRising")]
public abstract class TutorialViewBase : ViewBase
{
	
	public override Type ViewModelType
	{
		get
		{
			return typeof(TutorialViewModel);
		}
	}
	
	public TutorialViewModel Tutorial
	{
		get
		{
			return (TutorialViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}
	
	public override ViewModel CreateModel ()
	{
		return RequestViewModel(GameManager.Container.Resolve<TutorialController>());
	}
	
	protected override void InitializeViewModel(ViewModel viewModel)
	{
	}
	
	/// <summary>
	/// Parameterless overload that passes Tutorial.Command to the one-argument ExecuteCommand.
	/// </summary>
	public virtual void ExecuteCommand()
	{
		ExecuteCommand(Tutorial.Command);
	}
}
