/*
 * Configures a GunViewModel from eleven inspector fields covering fire rate, clip size, reload
 * time and a set of flags and counters, and exposes the gun's fire, reload and update commands.
 * The model comes from the GunController in GameManager.Container. InitializeViewModel copies
 * every field across once, so values edited in the inspector afterwards do not reach an already
 * built model through this method.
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
    public abstract class GunViewBase : ViewBase
    {
        /// <summary>
        /// Each field here has a same-named property on GunViewModel that InitializeViewModel sets.
        /// HideInInspector keeps them out of Unity's default inspector, though as public fields
        /// they are still serialized.
        /// </summary>
        [UFGroup("View Model Properties")]
    	[HideInInspector]
    	public float _FireRate;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public int _ClipSize;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public float _TimeReload;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public bool _ShouldFire;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public int _BulletsRemaining;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public float _TimeReloadRemaining;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public bool _FireTimeOutElapsed;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public bool _TimeReloadOutElapsed;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public bool _ReloadState;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public bool _FireState;
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public bool _InstantiatePrefab;
        #region Properties - Data Bound
        
        
        public override Type ViewModelType
        {
            get { return typeof(GunViewModel); }
        }
        /// <summary>
        /// Typecasting of ViewModelObject to ViewModelObject
        /// </summary>
        /// <value>The ViewModelObject instance.</value>
        public GunViewModel Gun
        {
            get { return (GunViewModel)ViewModelObject; }
            set { ViewModelObject = value; }
        }
        #endregion
    
        #region Methods - Build
        public override ViewModel CreateModel()
        {
            return RequestViewModel(GameManager.Container.Resolve<GunController>());
        }
        /// <summary>
        /// Unlike the bullet and player views, this does not call base.InitializeViewModel and sets
        /// only the gun's own properties. The two ints go to ClipSize and BulletsRemaining, and the
        /// floats and bools fill the rest.
        /// </summary>
        protected override void InitializeViewModel(ViewModel viewModel)
        {
            var instance = ((GunViewModel)viewModel);
            instance.FireRate = _FireRate;
    instance.ClipSize = _ClipSize;
    instance.TimeReload = _TimeReload;
    instance.ShouldFire = _ShouldFire;
    instance.BulletsRemaining = _BulletsRemaining;
    instance.TimeReloadRemaining = _TimeReloadRemaining;
    instance.FireTimeOutElapsed = _FireTimeOutElapsed;
    instance.TimeReloadOutElapsed = _TimeReloadOutElapsed;
    instance.ReloadState = _ReloadState;
    instance.FireState = _FireState;
    instance.InstantiatePrefab = _InstantiatePrefab;
        }
        #endregion
    

        #region Methods - Experimental
        /// <summary>
        /// Fire and Reload carry no argument and go directly to the model's commands.
        /// </summary>
        public virtual void ExecuteFire()
        {
            ExecuteCommand(Gun.Fire);
        }
        public virtual void ExecuteReload()
        {
            ExecuteCommand(Gun.Reload);
        }
        public virtual void ExecuteUpdateFirerate(float arg)
        {
            ExecuteCommand(Gun.UpdateFirerate,arg);
        }
        /// <summary>
        /// ExecuteUpdateClip and ExecuteUpdateBulletsRemaining take an int, matching the int
        /// fields, while the other update forwarders take a float.
        /// </summary>
        public virtual void ExecuteUpdateClip(int arg)
        {
            ExecuteCommand(Gun.UpdateClip,arg);
        }
        public virtual void ExecuteUpdateTImeReload(float arg)
        {
            ExecuteCommand(Gun.UpdateTImeReload,arg);
        }
        public virtual void ExecuteUpdateBulletsRemaining(int arg)
        {
            ExecuteCommand(Gun.UpdateBulletsRemaining,arg);
        }

        #endregion
    }
}
