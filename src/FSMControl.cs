/// <summary>
/// Owner of one state machine. The machine exists from construction, so a subclass can add its
/// states in its own constructor.
/// </summary>
public class FSMControl
{
	public FSMMachine fsm = new FSMMachine();
}
