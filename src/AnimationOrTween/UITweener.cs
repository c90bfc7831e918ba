using UnityEngine;
using AnimationOrTween;
namespace AnimationOrTween
{
	/// <summary>
	/// Values whose names end in True or False are separate members from OnHover, OnPress,
	/// OnActivate and OnSelect.
	/// </summary>
	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse
	}

	/// <summary>
	/// Animation direction.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// The values are -1, 0 and 1, so a direction can be used as a sign or multiplier.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1
	}

	/// <summary>
	/// Condition specifying whether it's possible to activate the tween.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// Do not do anything.
		/// </summary>

		DoNothing,
		
		/// <summary>
		/// Enable the game object and continue.
		/// </summary>
		
		EnableThenPlay,
		
		/// <summary>
		/// Tween regardless of whether the game object is still active after the 'enable if' step.
		/// </summary>
		
		IgnoreDisabledState,
	}

	/// <summary>
	/// Condition specifying whether the object should be disabled at the end of the tween.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Do not disable the game object when tween finishes.
		/// </summary>
		
		DoNotDisable = 0,

		/// <summary>
		/// Disable the game object, but only if the finished tween was playing in reverse.
		/// </summary>

		DisableAfterReverse = -1,

		/// <summary>
		/// Disable the game object if the finished tween was playing in the forward direction.
		/// </summary>

		DisableAfterForward = 1,
	}
}
