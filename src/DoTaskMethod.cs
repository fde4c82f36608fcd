/// <summary>
/// Parameterless task method, such as the one a TimeEvent runs.
/// </summary>
public delegate void DoTaskMethod();
