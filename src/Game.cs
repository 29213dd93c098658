/*
 * Declares a parameterless state-change delegate and enums naming game states, GUI states and
 * scenarios.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

public delegate void OnStateChangeHandler();

[System.Serializable]
public enum GameStates
{
    Entry,
    MainMenu,
    AudioShooterGame,
}

[System.Serializable]
public enum GuiStates
{
    None,
    MainMenu,
    HUD
}

public enum Scenarios
{
    PickupChicken,
    PlayPiano
}
