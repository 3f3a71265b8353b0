/*
 * Binds a Unity view to a BulletViewModel. It extends the damageable view so health and damage are
 * set up first, then adds a velocity value from the inspector and forwards update commands to the
 * view model.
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
    public abstract class BulletViewBase : DamageadbleViewBase
    {
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public int _Velocity;
        #region Properties - Data Bound
        
        
        public override Type ViewModelType
        {
            get { return typeof(BulletViewModel); }
        }
        /// <summary>
        /// Typecasting of ViewModelObject to ViewModelObject
        /// </summary>
        /// <value>The ViewModelObject instance.</value>
        public BulletViewModel Bullet
        {
            // The cast throws if ViewModelObject holds a type other than BulletViewModel, and it
            // yields null when nothing is bound.
            get { return (BulletViewModel)ViewModelObject; }
            set { ViewModelObject = value; }
        }
        #endregion
    
        #region Methods - Build
        public override ViewModel CreateModel()
        {
            return RequestViewModel(GameManager.Container.Resolve<BulletController>());
        }
        protected override void InitializeViewModel(ViewModel viewModel)
        {
            // Calling the base first copies Health and Damage from DamageadbleViewBase before
            // Velocity is set. The cast throws if the model passed in is not a BulletViewModel.
            base.InitializeViewModel(viewModel);
            var instance = ((BulletViewModel)viewModel);
            instance.Velocity = _Velocity;
        }
        #endregion
    

        #region Methods - Experimental
        /// <summary>
        /// Both forwarders pass their float argument unchanged to the named command on the bound
        /// view model.
        /// </summary>
        public virtual void ExecuteUpdateHealth(float arg)
        {
            ExecuteCommand(Bullet.UpdateHealth,arg);
        }
        public virtual void ExecuteUpdateDamage(float arg)
        {
            ExecuteCommand(Bullet.UpdateDamage,arg);
        }

        #endregion
    }
}
