/*
 * Holds game-wide values in static fields that any script can read or write without a reference,
 * and applies no validation, so the last write wins. EnemyContainer stays null until something
 * assigns it, such as ZombieGameObjectManager.Start. The lazily created instance carries a Draged
 * flag that raises an event on every set.
 */
using UnityEngine;
public class ZombieGetterandSetter {

	private static GameObject enemyContainer;

	private static int numbersEnemy, level, moneyDrop, moneyBonus;
	private static bool startGame;

	private bool draged;

	public delegate void dragedChange (bool draged);

	public event dragedChange  dragedChangeNotification;

	private static ZombieGetterandSetter _Instance;

	private ZombieGetterandSetter (bool _draged)
	{
		Draged = _draged;
	}

	public static ZombieGetterandSetter Instance {
		get {
			if (_Instance == null) {
				_Instance = new ZombieGetterandSetter (false);
			}
			return _Instance; 
		}
	}

	/// <summary>
	/// Subscribers are notified even when the new value equals the old one. The constructor's
	/// initial set runs before anyone can subscribe, so it notifies no one.
	/// </summary>
	public bool Draged {
		set {
			draged = value;
			if (dragedChangeNotification != null) {
				dragedChangeNotification (draged);
			}
		}
		get {
			return draged;
		}
	}

	public static bool StartGame {
		get {
			return startGame;
		}
		set {
			startGame = value;
		}
	}

	public static int MoneyBonus {
		get {
			return moneyBonus;
		}
		set {
			moneyBonus = value;
		}
	}
		
	public static int MoneyDrop {
		get {
			return moneyDrop;
		}
		set {
			moneyDrop = value;
		}
	}

	public static int Level {
		get {
			return level;
		}
		set {
			level = value;
		}
	}

	public static int NumbersEnemy {
		get {
			return numbersEnemy;
		}
		set {
			numbersEnemy = value;
		}

	}

	public static GameObject EnemyContainer {
		get {
			return enemyContainer;
		}
		set {
			enemyContainer = value;
		}
	}
}
