/*
 * Concrete view model with no properties or commands of its own; it only forwards its two
 * constructors to PlaySystemTutorialFirstArmyViewModelBase.
 */
using System.Collections.Generic;

public class PlaySystemTutorialFirstArmyViewModel : PlaySystemTutorialFirstArmyViewModelBase
{
    #region Constructors
    public PlaySystemTutorialFirstArmyViewModel(PlaySystemTutorialFirstArmyControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public PlaySystemTutorialFirstArmyViewModel() : base()
    {
    }
    #endregion

    #region Properties
    #endregion

    #region Methods
    #endregion
}
