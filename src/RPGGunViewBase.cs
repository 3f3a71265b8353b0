/*
 * Extends the gun view base with an RPG fire flag and an RPGFire command, and resolves
 * RPGGunController to build its model.
 */
using System;

[DiagramInfo("ZombieRising")]
public abstract class RPGGunViewBase : GunViewBase
{
	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public bool _FireStateRPG;

	public override Type ViewModelType
	{
		get
		{
			return typeof(RPGGunViewModel);
		}
	}

	public RPGGunViewModel RPGGun
	{
		get
		{
			return (RPGGunViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<RPGGunController>(null, false, new object[0]));
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
		// The gun base fills its own fields first, so the RPG flag is set on a model that already
		// holds the shared gun state.
		base.InitializeViewModel(viewModel);
		RPGGunViewModel rPGGunViewModel = (RPGGunViewModel)viewModel;
		rPGGunViewModel.FireStateRPG = _FireStateRPG;
	}

	public virtual void ExecuteRPGFire()
	{
		ExecuteCommand(RPGGun.RPGFire);
	}
}
