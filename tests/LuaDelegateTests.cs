/*
 * Tests for DelegateFactory, which wraps Lua functions in typed C# delegates. Each test starts the
 * client so Lua's main state exists, defines global functions with the fixture's Lua helper, and
 * casts CreateDelegate's result to the type it asked for. The checks cover call results, reuse of
 * the wrapper for the same function, a table passed as self, removing one Lua handler from a
 * combined delegate, the error for an unregistered type, and a Lua error turning into a
 * LuaException without breaking later calls.
 */
using System;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaDelegateTests : ClientTest
{
    [Fact]
    public void LuaFunctionsBecomeCachedWorkingDelegates()
    {
        StartUp();
        LuaFunction twice = Lua("function twice(x) return x * 2 end", "twice");
        Func<int, int> f = (Func<int, int>)DelegateFactory.CreateDelegate(typeof(Func<int, int>), twice);
        Assert.Equal(42, f(21));
        // Fetching twice again by name and wrapping it yields a delegate with the same Target, so
        // the wrapper is reused for the same Lua function.
        Assert.Same(f.Target, DelegateFactory.CreateDelegate(typeof(Func<int, int>), LuaClient.GetMainState().GetFunction("twice")).Target);

        LuaFunction scaleBy = Lua("scaler = { k = 3 } function scale(self, x) return x * self.k end", "scale");
        // The table is passed as self, so scale(10) returns 10 * scaler.k = 30.
        Func<int, int> scale = (Func<int, int>)DelegateFactory.CreateDelegate(typeof(Func<int, int>), scaleBy, LuaClient.GetMainState().GetTable("scaler"));
        Assert.Equal(30, scale(10));

        UGUIForDrag.Vector2Delegate dropped = (UGUIForDrag.Vector2Delegate)DelegateFactory.CreateDelegate(typeof(UGUIForDrag.Vector2Delegate), Lua("function at(p) print('at', p.x + p.y) end", "at"));
        dropped(new Vector2(1, 2));
        // Lua prints the sum 1 + 2 of the vector's float parts as 3.0.
        Assert.Contains("at\t3.0", Log);

        Action<int> log = (Action<int>)DelegateFactory.CreateDelegate(typeof(Action<int>), Lua("function logged(n) print('logged', n) end", "logged"));
        LuaFunction other = Lua("function other(n) print('other', n) end", "other");
        Action<int> both = log + (Action<int>)DelegateFactory.CreateDelegate(typeof(Action<int>), other);
        // RemoveDelegate is given the Lua function, not a delegate, and must find the wrapper for
        // it in the combined chain.
        both = (Action<int>)DelegateFactory.RemoveDelegate(both, other);
        both(5);
        Assert.Contains("logged\t5", Log);
        Assert.DoesNotContain("other\t5", Log);
    }

    [Fact]
    public void AnUnregisteredDelegateTypeThrows()
    {
        StartUp();
        // Func<string> is not one of the types the factory knows, and the exception message says
        // it is not registered.
        LuaException e = Assert.Throws<LuaException>(() => DelegateFactory.CreateDelegate(typeof(Func<string>), Lua("function s() return 's' end", "s")));
        Assert.Contains("not register", e.Message);
    }

    [Fact]
    public void ALuaErrorInADelegateSurfacesAsLuaException()
    {
        StartUp();
        Func<int, int> f = (Func<int, int>)DelegateFactory.CreateDelegate(typeof(Func<int, int>), Lua("function bad(x) error('bad input') end", "bad"));
        Assert.Contains("bad input", Assert.Throws<LuaException>(() => f(1)).Message);
        // A new delegate on the same state still works after the error, so the failed call left
        // Lua usable.
        Func<int, int> g = (Func<int, int>)DelegateFactory.CreateDelegate(typeof(Func<int, int>), Lua("function twice(x) return x * 2 end", "twice"));
        Assert.Equal(4, g(2));
    }
}
