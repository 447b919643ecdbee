/*
 * A Manager whose CreateMachine returns a new, empty GameStateMachine each call.
 */
namespace LuaFramework
{
	public class GameMachineManager : Manager
	{
		public GameStateMachine CreateMachine() => new GameStateMachine();
	}
}
