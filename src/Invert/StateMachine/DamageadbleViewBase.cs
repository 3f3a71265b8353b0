/*
 * Base view for anything with health and damage. It resolves a DamageadbleViewModel through the
 * DamageadbleController, seeds Health and Damage from the inspector, and lets callers apply damage
 * through the model's ApplyDamage command. BulletViewBase and PlayerViewBase extend it.
 */
using System;
using ES2Types;
using Invert.Data;
using Invert.MVVM;
using Invert.StateMachine;
using UnityEngine;
namespace Invert.StateMachine
{
    [DiagramInfo("ZombieRising")]
    public abstract class DamageadbleViewBase : ViewBase
    {
        [UFGroup("View Model Properties")]
    	[HideInInspector]
    	public float _Health;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public float _Damage;
        #region Properties - Data Bound
        
        
        public override Type ViewModelType
        {
            get { return typeof(DamageadbleViewModel); }
        }
        /// <summary>
        /// Typecasting of ViewModelObject to ViewModelObject
        /// </summary>
        /// <value>The ViewModelObject instance.</value>
        public DamageadbleViewModel Damageadble
        {
            get { return (DamageadbleViewModel)ViewModelObject; }
            set { ViewModelObject = value; }
        }
        #endregion
    
        #region Methods - Build
        public override ViewModel CreateModel()
        {
            return RequestViewModel(GameManager.Container.Resolve<DamageadbleController>());
        }
        /// <summary>
        /// Both subclasses call this before their own setup, so any change here reaches bullets and
        /// players as well. The cast throws if the model is not a DamageadbleViewModel.
        /// </summary>
        protected override void InitializeViewModel(ViewModel viewModel)
        {
            var instance = ((DamageadbleViewModel)viewModel);
            instance.Health = _Health;
    instance.Damage = _Damage;
        }
        #endregion
    

        #region Methods - Experimental
        /// <summary>
        /// The float amount goes to ApplyDamage unchanged.
        /// </summary>
        public virtual void ExecuteApplyDamage(float arg)
        {
            ExecuteCommand(Damageadble.ApplyDamage,arg);
        }

        #endregion
    }
}
