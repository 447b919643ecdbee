// A stand-in for tolua#'s LuaInterface, on KeraLua's Lua 5.4.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public class LuaState
	{
		public Lua lua = new();
		// Kept alive: native Lua holds only pointers to them.
		List<LuaFunction> functions = new();

		// lua_error would longjmp across the wraps' C# frames and abort .NET: a failed call returns
		// the marker tolua_wrap and its message, and this closure raises the error.
		public LuaState() => lua.DoString("function tolua_wrap(f) return function(...) local r = table.pack(f(...)) if r[1] == tolua_wrap then error(r[2], 2) end return table.unpack(r, 1, r.n) end end");

		public void BeginClass(Type t, Type baseType, string name = null)
		{
			lua.NewMetaTable(t.FullName);
			lua.PushCopy(-1);
			lua.SetField(-2, "__index");
			lua.PushCopy(-1);
			lua.SetGlobal(name ?? t.Name);
		}

		public void RegFunction(string name, LuaCSFunction func)
		{
			LuaFunction function = func.Invoke;
			functions.Add(function);
			lua.GetGlobal("tolua_wrap");
			lua.PushCFunction(function);
			lua.Call(1, 1);
			lua.SetField(-2, name);
		}

		public void EndClass() => lua.Pop(1);
	}

	public static class ToLua
	{
		public static void CheckArgsCount(IntPtr L, int count) { if (LuaDLL.lua_gettop(L) != count) throw new Exception($"{count} arguments expected"); }

		public static object ToObject(IntPtr L, int stackPos)
		{
			Lua lua = Lua.FromIntPtr(L);
			return lua.IsUserData(stackPos) ? GCHandle.FromIntPtr(Marshal.ReadIntPtr(lua.ToUserData(stackPos))).Target : null;
		}

		public static object CheckObject(IntPtr L, int stackPos, Type type) => ToObject(L, stackPos) is var obj && type.IsInstanceOfType(obj) ? obj : throw new Exception($"argument {stackPos}: {type.FullName} expected");

		/// <summary>
		/// This stub makes a new userdata and GCHandle on every push and calls GetType on null,
		/// unlike tolua#, which pushes nil for null and reuses one userdata per object through its
		/// translator.
		/// </summary>
		public static void PushObject(IntPtr L, object obj)
		{
			Lua lua = Lua.FromIntPtr(L);
			Marshal.WriteIntPtr(lua.NewUserData(IntPtr.Size), GCHandle.ToIntPtr(GCHandle.Alloc(obj)));
			lua.GetMetaTable(obj.GetType().FullName);
			lua.SetMetaTable(-2);
		}

		public static int op_ToString(IntPtr L)
		{
			Lua.FromIntPtr(L).PushString(ToObject(L, 1)?.ToString());
			return 1;
		}
	}

	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();
		public static void lua_pushboolean(IntPtr L, bool b) => Lua.FromIntPtr(L).PushBoolean(b);
		public static int luaL_throw(IntPtr L, string message) => throw new Exception(message);

		public static int toluaL_exception(IntPtr L, Exception e)
		{
			Lua lua = Lua.FromIntPtr(L);
			lua.GetGlobal("tolua_wrap");
			lua.PushString(e.Message);
			return 2;
		}
	}
}
