// Stand-in for uLua's LuaInterface layer, handing on to a real Lua 5.4 through NuGet KeraLua: one
// Lua state, the class tables the bindings register, and the C# and Lua values passed between them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using LuaInterface;

public class LuaMethod
{
    public string name;
    public LuaCSFunction func;

    public LuaMethod(string name, LuaCSFunction func)
    {
        this.name = name;
        this.func = func;
    }
}

public class LuaField
{
    public string name;
    public LuaCSFunction getter;
    public LuaCSFunction setter;

    public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
    {
        this.name = name;
        this.getter = getter;
        this.setter = setter;
    }
}

/// <summary>
/// Objects reach Lua as userdata whose metatable is the class table registered for their type or
/// nearest registered base type. A class table is its own metatable: methods sit in it, fields go
/// through __index/__newindex to their getter (object, key) and setter (object, key, value).
/// Vector2, Vector3 and Color travel as tables {x, y, z} and {r, g, b, a}. Every C# function runs
/// inside a dispatcher that turns a C# exception into a Lua error, so no Lua error unwinds C# frames.
/// </summary>
public class LuaScriptMgr
{
    static Dictionary<IntPtr, LuaScriptMgr> ms_Mgrs = new Dictionary<IntPtr, LuaScriptMgr>();
    // Every delegate handed to Lua stays referenced here for the life of the process.
    static List<LuaCSFunction> ms_Functions = new List<LuaCSFunction>();
    static readonly KeraLua.LuaFunction ms_Dispatch = Dispatch;

    const string Boot = @"
local ERR, print_line, cs_tostring = ...
local GET, SET, BASE = {}, {}, {}
local classes = {}
local objects = {}
local function pass(...)
    if ... == ERR then error(select(2, ...), 0) end
    return ...
end
local function wrap(f)
    return function(...) return pass(f(...)) end
end
local function index(obj, key)
    local cls = getmetatable(obj)
    while cls do
        local v = rawget(cls, key)
        if v ~= nil then return v end
        local get = rawget(cls, GET)[key]
        if get then return get(obj, key) end
        cls = classes[rawget(cls, BASE)]
    end
    return nil
end
local function newindex(obj, key, value)
    local cls = getmetatable(obj)
    while cls do
        local set = rawget(cls, SET)[key]
        if set then return set(obj, key, value) end
        if rawget(cls, GET)[key] then error('field ' .. key .. ' is read-only', 2) end
        cls = classes[rawget(cls, BASE)]
    end
    if type(obj) == 'table' then return rawset(obj, key, value) end
    error('unknown member name ' .. tostring(key), 2)
end
local function class(name)
    local t = _G
    for part in string.gmatch(name, '[^%.]+') do
        t[part] = rawget(t, part) or {}
        t = t[part]
    end
    return t
end
local object = { [GET] = {}, [SET] = {}, __index = index, __newindex = newindex, __cs = true }
object.__tostring = function(o)
    if type(o) == 'table' then return rawget(o, '__name') end
    return pass(cs_tostring(o))
end
local function reglib(name, typeName, methods, getters, setters, baseName)
    local cls = name and class(name) or {}
    for k, f in pairs(methods) do cls[k] = wrap(f) end
    local get, set = {}, {}
    for k, f in pairs(getters) do get[k] = wrap(f) end
    for k, f in pairs(setters) do set[k] = wrap(f) end
    cls[GET], cls[SET], cls[BASE] = get, set, baseName
    cls.__index, cls.__newindex, cls.__cs, cls.__name = index, newindex, true, name
    cls.__tostring = cls.__tostring or object.__tostring
    setmetatable(cls, cls)
    if typeName then classes[typeName] = cls end
end
local function classof(...)
    for i = 1, select('#', ...) do
        local cls = classes[select(i, ...)]
        if cls then return cls end
    end
    return object
end
print = function(...)
    local t = table.pack(...)
    for i = 1, t.n do t[i] = tostring(t[i]) end
    print_line(table.concat(t, '\t', 1, t.n))
end
return reglib, objects, classof
";

    internal Lua m_Lua;
    List<object> m_Objects = new List<object>();
    Dictionary<object, int> m_Ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
    int m_Err, m_RegLib, m_Cache, m_ClassOf;

    public LuaScriptMgr()
    {
        m_Lua = new Lua();
        m_Lua.Encoding = Encoding.UTF8;
        ms_Mgrs[m_Lua.Handle] = this;
        m_Lua.NewTable();
        m_Err = m_Lua.Ref(LuaRegistry.Index);
        if (m_Lua.LoadString(Boot, "LuaScriptMgr") != LuaStatus.OK)
        {
            throw new LuaException(m_Lua.ToString(-1));
        }
        m_Lua.RawGetInteger(LuaRegistry.Index, m_Err);
        PushFunction(m_Lua, PrintLine);
        PushFunction(m_Lua, ObjectToString);
        m_Lua.Call(3, 3);
        m_ClassOf = m_Lua.Ref(LuaRegistry.Index);
        m_Cache = m_Lua.Ref(LuaRegistry.Index);
        m_RegLib = m_Lua.Ref(LuaRegistry.Index);
    }

    public IntPtr L { get { return m_Lua.Handle; } }

    static int PrintLine(IntPtr L)
    {
        Console.WriteLine(ToString(Lua.FromIntPtr(L), 1));
        return 0;
    }

    static int ObjectToString(IntPtr L)
    {
        PushString(Lua.FromIntPtr(L), GetLuaObject(L, 1).ToString());
        return 1;
    }

    static LuaScriptMgr GetMgr(IntPtr L)
    {
        LuaScriptMgr mgr;
        if (!ms_Mgrs.TryGetValue(L, out mgr))
        {
            mgr = ms_Mgrs[Lua.FromIntPtr(L).MainThread.Handle];
        }
        return mgr;
    }

    static void PushFunction(Lua lua, LuaCSFunction func)
    {
        ms_Functions.Add(func);
        lua.PushInteger(ms_Functions.Count - 1);
        lua.PushCClosure(ms_Dispatch, 1);
    }

    static int Dispatch(IntPtr L)
    {
        Lua lua = Lua.FromIntPtr(L);
        LuaCSFunction func = ms_Functions[(int)lua.ToInteger(Lua.UpValueIndex(1))];
        try
        {
            return func(L);
        }
        catch (Exception e)
        {
            lua.RawGetInteger(LuaRegistry.Index, GetMgr(L).m_Err);
            PushString(lua, e is LuaException ? e.Message : e.GetType().FullName + ": " + e.Message);
            return 2;
        }
    }

    public object[] DoFile(string fileName)
    {
        return Run(m_Lua.LoadFile(fileName));
    }

    public object[] DoString(string chunk)
    {
        return Run(m_Lua.LoadString(chunk, "chunk"));
    }

    object[] Run(LuaStatus loaded)
    {
        if (loaded != LuaStatus.OK)
        {
            string message = m_Lua.ToString(-1);
            m_Lua.Pop(1);
            throw new LuaException(message);
        }
        return PCall(m_Lua.GetTop() - 1, 0);
    }

    /// <summary>Calls the function above top with its args; gives back every result.</summary>
    internal object[] PCall(int top, int args)
    {
        if (m_Lua.PCall(args, -1, 0) != LuaStatus.OK)
        {
            string message = m_Lua.ToString(-1);
            m_Lua.SetTop(top);
            throw new LuaException(message);
        }
        object[] results = new object[m_Lua.GetTop() - top];
        for (int i = 0; i < results.Length; i++)
        {
            results[i] = GetVarObject(m_Lua, top + 1 + i);
        }
        m_Lua.SetTop(top);
        return results;
    }

    /// <summary>A global of the Lua state, translated both ways.</summary>
    public object this[string name]
    {
        get
        {
            m_Lua.GetGlobal(name);
            object o = GetVarObject(m_Lua, -1);
            m_Lua.Pop(1);
            return o;
        }
        set
        {
            Push(L, value);
            m_Lua.SetGlobal(name);
        }
    }

    public static void RegisterLib(IntPtr L, string libName, LuaMethod[] regs)
    {
        RegisterLib(L, libName, null, regs, new LuaField[0], null);
    }

    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        Lua lua = Lua.FromIntPtr(L);
        lua.RawGetInteger(LuaRegistry.Index, GetMgr(L).m_RegLib);
        lua.PushString(libName);
        if (t != null)
        {
            lua.PushString(t.FullName);
        }
        else
        {
            lua.PushNil();
        }
        lua.NewTable();
        foreach (LuaMethod m in regs)
        {
            PushFunction(lua, m.func);
            lua.SetField(-2, m.name);
        }
        lua.NewTable();
        lua.NewTable();
        foreach (LuaField f in fields)
        {
            if (f.getter != null)
            {
                PushFunction(lua, f.getter);
                lua.SetField(-3, f.name);
            }
            if (f.setter != null)
            {
                PushFunction(lua, f.setter);
                lua.SetField(-2, f.name);
            }
        }
        if (baseType != null)
        {
            lua.PushString(baseType.FullName);
        }
        else
        {
            lua.PushNil();
        }
        lua.Call(6, 0);
    }

    static string ToString(Lua lua, int index)
    {
        byte[] bytes = lua.ToBuffer(index, false);
        return bytes == null ? null : Encoding.UTF8.GetString(bytes);
    }

    static void PushString(Lua lua, string s)
    {
        lua.PushBuffer(Encoding.UTF8.GetBytes(s));
    }

    static object Error(IntPtr L, string message)
    {
        LuaDLL.luaL_error(L, message);
        return null;
    }

    static string TypeName(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        return lua.TypeName(lua.Type(index));
    }

    /// <summary>The C# object a userdata of ours stands for, else null.</summary>
    static object GetObject(Lua lua, int index)
    {
        if (lua.Type(index) != LuaType.UserData || lua.GetMetaField(index, "__cs") == LuaType.Nil)
        {
            return null;
        }
        lua.Pop(1);
        int id = Marshal.ReadInt32(lua.ToUserData(index));
        return GetMgr(lua.Handle).m_Objects[id];
    }

    static object GetVarObject(Lua lua, int index)
    {
        switch (lua.Type(index))
        {
            case LuaType.Boolean:
                return lua.ToBoolean(index);
            case LuaType.Number:
                return lua.ToNumber(index);
            case LuaType.String:
                return ToString(lua, index);
            case LuaType.UserData:
                return GetObject(lua, index);
            case LuaType.Function:
                lua.PushCopy(index);
                return new LuaInterface.LuaFunction(GetMgr(lua.Handle), lua.Ref(LuaRegistry.Index));
            default:
                return null;
        }
    }

    public static object GetLuaObject(IntPtr L, int index)
    {
        return GetVarObject(Lua.FromIntPtr(L), index);
    }

    public static void CheckArgsCount(IntPtr L, int count)
    {
        int n = LuaDLL.lua_gettop(L);
        if (n != count)
        {
            Error(L, "no overload of this method takes " + n + " arguments, " + count + " expected");
        }
    }

    public static double GetNumber(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (!lua.IsNumber(index))
        {
            Error(L, "bad argument #" + index + " (number expected, got " + TypeName(L, index) + ")");
        }
        return lua.ToNumber(index);
    }

    public static bool GetBoolean(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (lua.Type(index) != LuaType.Boolean)
        {
            Error(L, "bad argument #" + index + " (boolean expected, got " + TypeName(L, index) + ")");
        }
        return lua.ToBoolean(index);
    }

    public static string GetLuaString(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (lua.IsNoneOrNil(index))
        {
            return null;
        }
        if (!lua.IsStringOrNumber(index))
        {
            Error(L, "bad argument #" + index + " (string expected, got " + TypeName(L, index) + ")");
        }
        lua.PushCopy(index);
        string s = ToString(lua, -1);
        lua.Pop(1);
        return s;
    }

    public static string GetString(IntPtr L, int index)
    {
        return GetLuaString(L, index);
    }

    static float Field(Lua lua, int index, string name)
    {
        lua.GetField(index, name);
        float f = (float)lua.ToNumber(-1);
        lua.Pop(1);
        return f;
    }

    static void CheckTable(IntPtr L, int index, string type)
    {
        if (LuaDLL.lua_type(L, index) != LuaTypes.LUA_TTABLE)
        {
            Error(L, "bad argument #" + index + " (" + type + " expected, got " + TypeName(L, index) + ")");
        }
    }

    public static UnityEngine.Vector2 GetVector2(IntPtr L, int index)
    {
        CheckTable(L, index, "Vector2");
        Lua lua = Lua.FromIntPtr(L);
        return new UnityEngine.Vector2(Field(lua, index, "x"), Field(lua, index, "y"));
    }

    public static UnityEngine.Vector3 GetVector3(IntPtr L, int index)
    {
        CheckTable(L, index, "Vector3");
        Lua lua = Lua.FromIntPtr(L);
        return new UnityEngine.Vector3(Field(lua, index, "x"), Field(lua, index, "y"), Field(lua, index, "z"));
    }

    public static UnityEngine.Color GetColor(IntPtr L, int index)
    {
        CheckTable(L, index, "Color");
        Lua lua = Lua.FromIntPtr(L);
        lua.GetField(index, "a");
        float a = lua.IsNil(-1) ? 1 : (float)lua.ToNumber(-1);
        lua.Pop(1);
        return new UnityEngine.Color(Field(lua, index, "r"), Field(lua, index, "g"), Field(lua, index, "b"), a);
    }

    public static LuaInterface.LuaFunction GetLuaFunction(IntPtr L, int index)
    {
        LuaTypes t = LuaDLL.lua_type(L, index);
        if (t != LuaTypes.LUA_TFUNCTION && t != LuaTypes.LUA_TNIL)
        {
            Error(L, "bad argument #" + index + " (function expected, got " + TypeName(L, index) + ")");
        }
        return (LuaInterface.LuaFunction)GetLuaObject(L, index);
    }

    /// <summary>A value of the given type; nil and destroyed Unity objects give null.</summary>
    public static object GetUnityObject(IntPtr L, int index, Type type)
    {
        object o = GetNetObject(L, index, type);
        UnityEngine.Object uo = o as UnityEngine.Object;
        return (object)uo != null && uo == null ? null : o;
    }

    public static object GetNetObject(IntPtr L, int index, Type type)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (lua.IsNoneOrNil(index))
        {
            return null;
        }
        if (type.IsEnum && lua.IsNumber(index))
        {
            return Enum.ToObject(type, (long)lua.ToNumber(index));
        }
        object o = GetObject(lua, index);
        if (!type.IsInstanceOfType(o))
        {
            return Error(L, "bad argument #" + index + " (" + type.FullName + " expected, got " + (o != null ? o.GetType().FullName : TypeName(L, index)) + ")");
        }
        return o;
    }

    public static object GetUnityObjectSelf(IntPtr L, int index, string type)
    {
        object o = GetNetObjectSelf(L, index, type);
        if ((UnityEngine.Object)o == null)
        {
            Error(L, "trying to call a method of a destroyed " + type);
        }
        return o;
    }

    public static object GetNetObjectSelf(IntPtr L, int index, string type)
    {
        object o = GetObject(Lua.FromIntPtr(L), index);
        if (o == null)
        {
            Error(L, "bad self (" + type + " expected, got " + TypeName(L, index) + "); call methods with ':'");
        }
        return o;
    }

    public static T[] GetArrayObject<T>(IntPtr L, int index)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (lua.IsNoneOrNil(index))
        {
            return null;
        }
        CheckTable(L, index, typeof(T).Name + "[]");
        T[] array = new T[lua.RawLen(index)];
        for (int i = 0; i < array.Length; i++)
        {
            lua.RawGetInteger(index, i + 1);
            object o = GetVarObject(lua, -1);
            lua.Pop(1);
            if (o != null && !(o is T))
            {
                Error(L, "bad argument #" + index + " (" + typeof(T).Name + "[] expected)");
            }
            array[i] = (T)o;
        }
        return array;
    }

    public static void PushArray(IntPtr L, Array array)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (array == null)
        {
            lua.PushNil();
            return;
        }
        lua.CreateTable(array.Length, 0);
        for (int i = 0; i < array.Length; i++)
        {
            Push(L, array.GetValue(i));
            lua.RawSetInteger(-2, i + 1);
        }
    }

    /// <summary>Any value, as the Lua value it travels as.</summary>
    public static void Push(IntPtr L, object o)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (o == null || o is UnityEngine.Object && (UnityEngine.Object)o == null)
        {
            lua.PushNil();
        }
        else if (o is bool)
        {
            lua.PushBoolean((bool)o);
        }
        else if (o is string)
        {
            PushString(lua, (string)o);
        }
        else if (o is Enum || o is int || o is long || o is short || o is byte || o is uint || o is sbyte || o is ushort)
        {
            lua.PushInteger(Convert.ToInt64(o));
        }
        else if (o is float || o is double || o is decimal)
        {
            lua.PushNumber(Convert.ToDouble(o));
        }
        else if (o is UnityEngine.Vector2)
        {
            UnityEngine.Vector2 v = (UnityEngine.Vector2)o;
            PushTable(lua, "x", v.x, "y", v.y);
        }
        else if (o is UnityEngine.Vector3)
        {
            UnityEngine.Vector3 v = (UnityEngine.Vector3)o;
            PushTable(lua, "x", v.x, "y", v.y, "z", v.z);
        }
        else if (o is UnityEngine.Color)
        {
            UnityEngine.Color c = (UnityEngine.Color)o;
            PushTable(lua, "r", c.r, "g", c.g, "b", c.b, "a", c.a);
        }
        else if (o is LuaInterface.LuaFunction)
        {
            lua.RawGetInteger(LuaRegistry.Index, ((LuaInterface.LuaFunction)o).m_Ref);
        }
        else
        {
            PushObject(L, o);
        }
    }

    static void PushTable(Lua lua, params object[] pairs)
    {
        lua.CreateTable(0, pairs.Length / 2);
        for (int i = 0; i < pairs.Length; i += 2)
        {
            lua.PushNumber((float)pairs[i + 1]);
            lua.SetField(-2, (string)pairs[i]);
        }
    }

    /// <summary>An object as userdata; the same object always gives the same userdata.</summary>
    public static void PushObject(IntPtr L, object o)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (o == null)
        {
            lua.PushNil();
            return;
        }
        LuaScriptMgr mgr = GetMgr(L);
        int id;
        if (!mgr.m_Ids.TryGetValue(o, out id))
        {
            id = mgr.m_Objects.Count;
            mgr.m_Objects.Add(o);
            mgr.m_Ids[o] = id;
        }
        lua.RawGetInteger(LuaRegistry.Index, mgr.m_Cache);
        if (lua.RawGetInteger(-1, id) != LuaType.Nil)
        {
            lua.Remove(-2);
            return;
        }
        lua.Pop(1);
        lua.RawGetInteger(LuaRegistry.Index, mgr.m_ClassOf);
        int n = 0;
        for (Type t = o.GetType(); t != null; t = t.BaseType, n++)
        {
            lua.PushString(t.FullName);
        }
        lua.Call(n, 1);
        Marshal.WriteInt32(lua.NewUserData(sizeof(int)), id);
        lua.Insert(-2);
        lua.SetMetaTable(-2);
        lua.PushCopy(-1);
        lua.RawSetInteger(-3, id);
        lua.Remove(-2);
    }
}
