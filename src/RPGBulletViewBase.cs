/*
 * Bullet view base that seeds an RPGBulletViewModel with the inspector's velocity and damage and
 * forwards a damage update that takes a float.
 */
using System;

[DiagramInfo("ZombieRising")]
public abstract class RPGBulletViewBase : ViewBase
{
	[UFGroup("View Model Properties")]
	[UnityEngine.HideInInspector]
	public float _Velocity;

	[UnityEngine.HideInInspector]
	[UFGroup("View Model Properties")]
	public float _Damage;

	public override Type ViewModelType
	{
		get
		{
			return typeof(RPGBulletViewModel);
		}
	}

	/// <summary>
	/// Explicit cast: reading RPGBullet while a model of another type is bound throws
	/// InvalidCastException.
	/// </summary>
	public RPGBulletViewModel RPGBullet
	{
		get
		{
			return (RPGBulletViewModel)ViewModelObject;
		}
		set
		{
			ViewModelObject = value;
		}
	}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<RPGBulletController>(null, false, new object[0]));
	}

	protected override void InitializeViewModel(ViewModel viewModel)
	{
		RPGBulletViewModel rPGBulletViewModel = (RPGBulletViewModel)viewModel;
		rPGBulletViewModel.Velocity = _Velocity;
		rPGBulletViewModel.Damage = _Damage;
	}

	/// <summary>
	/// The float travels with the command, so UpdateDamage receives the caller's value rather than
	/// _Damage.
	/// </summary>
	public virtual void ExecuteUpdateDamage(float arg)
	{
		ExecuteCommand(RPGBullet.UpdateDamage, arg);
	}
}
