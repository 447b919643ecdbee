// Plays the game's part and runs the Lua script named first.
using LuaInterface;

LuaState L = new LuaState();
LuaFramework_GameMachineManagerWrap.Register(L);
UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
ToLua.PushObject(L.lua.Handle, new LuaFramework.GameMachineManager());
L.lua.SetGlobal("gameMachineManager");
if (!L.lua.DoFile(args[0])) return 0;
System.Console.Error.WriteLine(L.lua.ToString(-1));
return 1;
