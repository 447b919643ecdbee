/*
 * An empty class with no members, so instances hold no state.
 */
namespace LuaFramework
{
	public class GameStateMachine { }
}
