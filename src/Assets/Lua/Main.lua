-- Entry point that LuaClient runs. The game's window scripts are not part of this code, so the
-- globals that C# calls print what arrives.
print("Main.lua running")

function uiFuncCall(funcName, arg)
    print("uiFuncCall", funcName, tostring(arg))
end

function OnExternalMessage(json)
    print("OnExternalMessage", json)
end
