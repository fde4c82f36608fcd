namespace AnimationOrTween
{
	/// <summary>
	/// Direction that the playback should occur.
	/// </summary>
	
	public enum Direction
	{
		/// <summary>
		/// If the animation is already playing, it will be paused.
		/// </summary>
		
		Reverse = -1,
		
		/// <summary>
		/// Animation will toggle between forward and reverse each time it's activated.
		/// </summary>
		
		Toggle = 0,
		
		/// <summary>
		/// If the animation is already playing in reverse, it will be paused.
		/// </summary>
		
		Forward = 1	
	}

	
	/// <summary>
	/// Conditions that determine if the animation should be disabled or not.
	/// </summary>
	
	public enum DisableCondition
	{
		/// <summary>
		/// No special behaviour.
		/// </summary>

		DoNotDisable = 0,

		/// <summary>
		/// Disable the animation if it played in the forward direction.
		/// </summary>

		DisableAfterForward = 1,

		/// <summary>
		/// Disable the animation if it played in the reverse direction.
		/// </summary>

		DisableAfterReverse = -1,
	}
	
	
	/// <summary>
	/// Conditions that determine if the animation should be re-enabled or not.
	/// </summary>
	
	public enum EnableCondition
	{
		/// <summary>
		/// Do nothing special.
		/// </summary>
		
		DoNothing = 0,
		
		/// <summary>
		/// Re-enable the animation and then play from the current state (instead of beginning).
		/// </summary>
		
		EnableThenPlay = 1,

		/// <summary>
		/// Ignore the disabled state of the animation,
		/// </summary>

		IgnoreDisabledState = 2,
	}


	/// <summary>
	/// Common triggers for playback. May not cover everything, so there is always the option of manually calling Play(), Stop(), or Toggle().
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// OnClick event, unconditional.
		/// </summary>

		OnClick = 0,

		/// <summary>
		/// OnHover event, unconditional (gets called when the mouse hovers a collider).
		/// </summary>

		OnHover = 1,

		/// <summary>
		/// OnPress event, unconditional
		/// </summary>

		OnPress = 2,
		
		/// <summary>
		/// OnHover event, executed only when the state is "true" (hovering because the mouse is over the collider).
		/// </summary>
		
		OnHoverTrue = 3,
		
		/// <summary>
		/// OnHover event, executed only when the state is "false" (not hovering because the mouse is not over the collider).
		/// </summary>
		
		OnHoverFalse = 4,
		
		/// <summary>
		/// OnPress event, executed only when the state is "true" (pressed).
		/// </summary>
		
		OnPressTrue = 5,
		
		/// <summary>
		/// OnPress event, executed only when the state is "false" (not pressed). Useful for releasing.
		/// </summary>
		
		OnPressFalse = 6,

		/// <summary>
		/// OnActivate event, unconditional (this gets triggered on TweenToggle as it changes its state).
		/// </summary>

		OnActivate = 7,
		
		/// <summary>
		/// OnActivate event, executed only when the state is "true" (this gets triggered on TweenToggle as it changes its state).
		/// </summary>
		
		OnActivateTrue = 8,
		
		/// <summary>
		/// OnActivate event, executed only when the state is "false" (this gets triggered on TweenToggle as it changes its state).
		/// </summary>
		
		OnActivateFalse = 9,
		
		/// <summary>
		/// OnDoubleClick event, unconditional.
		/// </summary>
		
		OnDoubleClick = 10,
		
		/// <summary>
		/// OnSelect event, unconditional.
		/// </summary>
		
		OnSelect = 11,
		
		/// <summary>
		/// OnSelect event, executed only when the state is "true" (the element is selected).
		/// </summary>
		
		OnSelectTrue = 12,
		
		/// <summary>
		/// OnSelect event, executed only when the state is "false" (the element is no longer selected).
		/// </summary>
		
		OnSelectFalse = 13,
	}	
}
