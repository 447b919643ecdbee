/// <summary>
/// Exposes ScrollRect.ScrollRectEvent to Lua: Register declares it with UnityEvent&lt;Vector2&gt;
/// as base, binding New and __tostring, and the New callback builds an event only when Lua passes
/// no arguments.
/// </summary>
public class UnityEngine_UI_ScrollRect_ScrollRectEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>));
		L.RegFunction("New", _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
 
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent(System.IntPtr L)
	{
		try
		{
			// The stack height is the Lua argument count, so any argument makes New raise a Lua
			// error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
 
			if (count == 0)
			{
				UnityEngine.UI.ScrollRect.ScrollRectEvent obj = new UnityEngine.UI.ScrollRect.ScrollRectEvent();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.ScrollRect.ScrollRectEvent.New");
			}
		}
		catch (System.Exception e)
		{
			// Managed exceptions become Lua errors instead of escaping the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
