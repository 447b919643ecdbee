// Plain stand-ins for the Unity engine and LuaFramework's Manager.
namespace UnityEngine
{
	public class Object { }
	public struct Vector2 { }
}
namespace UnityEngine.Events
{
	public class UnityEvent<T0> { }
}
namespace UnityEngine.UI
{
	public class ScrollRect
	{
		public class ScrollRectEvent : Events.UnityEvent<Vector2> { }
	}
}
public class Manager : UnityEngine.Object { }
