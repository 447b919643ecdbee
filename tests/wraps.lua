-- One check a job, then the wraps' error paths.
local first, second = gameMachineManager:CreateMachine(), gameMachineManager:CreateMachine()
assert(first and first ~= second)
assert(not pcall(gameMachineManager.CreateMachine, first))
assert(GameMachineManager.__eq(gameMachineManager, gameMachineManager))
assert(tostring(gameMachineManager) == "LuaFramework.GameMachineManager")
assert(tostring(ScrollRectEvent.New()) == "UnityEngine.UI.ScrollRect+ScrollRectEvent")
local ok, message = pcall(ScrollRectEvent.New, 1)
assert(not ok and message:find("invalid arguments"))
