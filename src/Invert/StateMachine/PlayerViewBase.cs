/*
 * Player view built on the damageable view. After the base seeds Health and Damage, it links the
 * player model to a level-manager model found through another view. It forwards the player's bomb,
 * rocket, stop-time, fire, reload, NotPassLevel and health commands.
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
    public abstract class PlayerViewBase : DamageadbleViewBase
    {
        /// <summary>
        /// Despite its name, this field holds a view whose view model is expected to be a
        /// PlaySystemLevelManagerViewModel, not a health value.
        /// </summary>
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public ViewBase _UpdateHealth;
        #region Properties - Data Bound
        
        
        public override Type ViewModelType
        {
            get { return typeof(PlayerViewModel); }
        }
        /// <summary>
        /// Typecasting of ViewModelObject to ViewModelObject
        /// </summary>
        /// <value>The ViewModelObject instance.</value>
        public PlayerViewModel Player
        {
            get { return (PlayerViewModel)ViewModelObject; }
            set { ViewModelObject = value; }
        }
        #endregion
    
        #region Methods - Build
        public override ViewModel CreateModel()
        {
            return RequestViewModel(GameManager.Container.Resolve<PlayerController>());
        }
        protected override void InitializeViewModel(ViewModel viewModel)
        {
            base.InitializeViewModel(viewModel);
            var instance = ((PlayerViewModel)viewModel);
            // The as cast yields null when the field is unset or the linked view's model is of
            // another type, so UpdateHealth may be null after setup.
            instance.UpdateHealth = _UpdateHealth == null ? null : _UpdateHealth.ViewModelObject as PlaySystemLevelManagerViewModel;
        }
        #endregion
    

        #region Methods - Experimental
        public virtual void ExecutecmdBomb()
        {
            ExecuteCommand(Player.cmdBomb);
        }
        public virtual void ExecutecmdRocket()
        {
            ExecuteCommand(Player.cmdRocket);
        }
        public virtual void ExecutecmdStopTime()
        {
            ExecuteCommand(Player.cmdStopTime);
        }
        public virtual void ExecuteReload()
        {
            ExecuteCommand(Player.Reload);
        }
        public virtual void ExecuteFire()
        {
            ExecuteCommand(Player.Fire);
        }
        public virtual void ExecuteNotPassLevel()
        {
            ExecuteCommand(Player.NotPassLevel);
        }
        /// <summary>
        /// Takes an int, unlike the float ApplyDamage inherited from DamageadbleViewBase.
        /// </summary>
        public virtual void ExecutecmdUpdateHealth(int arg)
        {
            ExecuteCommand(Player.cmdUpdateHealth,arg);
        }

        #endregion
    }
}
