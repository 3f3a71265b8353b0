/*
 * Connects a character view to its CharacterViewModel, which comes from the CharacterController in
 * GameManager.Container. It links that model to a gun view chosen in the inspector and forwards
 * fire and reload to the model's commands.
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
    public abstract class CharacterViewBase : ViewBase
    {
        [UFGroup("View Model Properties")]
        [HideInInspector]
    	public ViewBase _Gun;
        #region Properties - Data Bound
        
        
        public override Type ViewModelType
        {
            get { return typeof(CharacterViewModel); }
        }
        /// <summary>
        /// Typecasting of ViewModelObject to ViewModelObject
        /// </summary>
        /// <value>The ViewModelObject instance.</value>
        public CharacterViewModel Character
        {
            get { return (CharacterViewModel)ViewModelObject; }
            set { ViewModelObject = value; }
        }
        #endregion
    
        #region Methods - Build
        public override ViewModel CreateModel()
        {
            // The model is requested through the controller resolved from the container at this
            // call, not through one stored on the view.
            return RequestViewModel(GameManager.Container.Resolve<CharacterController>());
        }
        protected override void InitializeViewModel(ViewModel viewModel)
        {
            var instance = ((CharacterViewModel)viewModel);
            // The gun link is read from the other view at this moment. A missing view, or one
            // whose ViewModelObject is not a GunViewModel, leaves Gun null rather than throwing.
            instance.Gun = _Gun == null ? null : _Gun.ViewModelObject as GunViewModel;
        }
        #endregion
    

        #region Methods - Experimental
        /// <summary>
        /// Fire and Reload take no argument; both go straight to the bound character model's
        /// commands.
        /// </summary>
        public virtual void ExecuteFire()
        {
            ExecuteCommand(Character.Fire);
        }
        public virtual void ExecuteReload()
        {
            ExecuteCommand(Character.Reload);
        }

        #endregion
    }
}
