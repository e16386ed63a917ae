// Stand-in for ToLua's runtime (LuaInterface), which no registry serves: only the members that the
// wraps, the start and the tests call, written from those callers. The Lua engine behind it is
// MoonSharp. A wrap's function gets its arguments on a stack, slot 1 first, pushes its results on
// top and returns how many it pushed; L is a handle to that stack.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MoonSharp.Interpreter;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	public class LuaState
	{
		Script script;
		// Each registered class's table, which is also the metatable of its objects.
		Dictionary<Type, LuaClass> classes = new Dictionary<Type, LuaClass>();
		// The C# value that each Lua object (a table) holds.
		ConditionalWeakTable<Table, object> objects = new ConditionalWeakTable<Table, object>();
		LuaClass current;

		public LuaState()
		{
			// MoonSharp takes the UnityEngine stand-in for the real engine: it reports that it can't
			// load Unity's assets while it sets itself up, and would neither load files nor print.
			System.IO.TextWriter output = Console.Out;
			Console.SetOut(System.IO.TextWriter.Null);
			RuntimeHelpers.RunClassConstructor(typeof(Script).TypeHandle);
			Console.SetOut(output);
			script = new Script();
			script.Options.ScriptLoader = new MoonSharp.Interpreter.Loaders.FileSystemScriptLoader();
			script.Options.DebugPrint = Console.WriteLine;
		}

		/// <summary>
		/// A global of the script: an object handed to it, or a value that it set.
		/// </summary>
		public object this[string name]
		{
			get
			{
				return ToObject(script.Globals.Get(name));
			}
			set
			{
				script.Globals.Set(name, Wrap(value));
			}
		}

		public void DoFile(string fileName)
		{
			script.DoFile(fileName);
		}

		public void DoString(string chunk)
		{
			script.DoString(chunk);
		}

		/// <summary>
		/// Starts a class whose table stands in Lua under the type's namespace and name. Neither
		/// wrap's base type is registered, so no members are inherited.
		/// </summary>
		public void BeginClass(Type t, Type baseType)
		{
			current = new LuaClass(script);
			classes[t] = current;
			Table space = script.Globals;

			if (t.Namespace != null)
			{
				foreach (string part in t.Namespace.Split('.'))
				{
					if (space.Get(part).Type != DataType.Table)
					{
						space.Set(part, DynValue.NewTable(script));
					}

					space = space.Get(part).Table;
				}
			}

			space.Set(t.Name, DynValue.NewTable(current.table));
		}

		/// <summary>
		/// A function on the class's table; one named "__..." is a metamethod of its objects.
		/// </summary>
		public void RegFunction(string name, LuaCSFunction func)
		{
			current.table.Set(name, DynValue.NewCallback(new LuaFunction(this, func).Invoke, name));
		}

		/// <summary>
		/// A field of the class's objects, read through get and written through set.
		/// </summary>
		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			current.getters[name] = new LuaFunction(this, get);
			current.setters[name] = new LuaFunction(this, set);
		}

		public void EndClass()
		{
			current.table.Set("__index", DynValue.NewCallback(current.Index, "__index"));
			current.table.Set("__newindex", DynValue.NewCallback(current.NewIndex, "__newindex"));
			current = null;
		}

		/// <summary>
		/// A Lua object that holds the C# value, with its class's metatable when the type is registered.
		/// </summary>
		internal DynValue Wrap(object obj)
		{
			Table table = new Table(script);
			LuaClass cls;

			if (classes.TryGetValue(obj.GetType(), out cls))
			{
				table.MetaTable = cls.table;
			}

			objects.Add(table, obj);
			return DynValue.NewTable(table);
		}

		internal object ToObject(DynValue value)
		{
			object obj;

			if (value.Type == DataType.Table && objects.TryGetValue(value.Table, out obj))
			{
				return obj;
			}

			return value.ToObject();
		}

		internal void SetBack(DynValue value, object obj)
		{
			objects.AddOrUpdate(value.Table, obj);
		}
	}

	class LuaClass
	{
		public Table table;
		public Dictionary<string, LuaFunction> getters = new Dictionary<string, LuaFunction>();
		public Dictionary<string, LuaFunction> setters = new Dictionary<string, LuaFunction>();

		public LuaClass(Script script)
		{
			table = new Table(script);
		}

		/// <summary>
		/// obj.name: the field's getter, else what the class's table holds under that name.
		/// </summary>
		public DynValue Index(ScriptExecutionContext context, CallbackArguments args)
		{
			LuaFunction getter;

			if (getters.TryGetValue(args[1].CastToString() ?? "", out getter))
			{
				return getter.Call(new DynValue[] { args[0] });
			}

			return table.RawGet(args[1]) ?? DynValue.Nil;
		}

		/// <summary>
		/// obj.name = value: the field's setter.
		/// </summary>
		public DynValue NewIndex(ScriptExecutionContext context, CallbackArguments args)
		{
			LuaFunction setter;

			if (!setters.TryGetValue(args[1].CastToString() ?? "", out setter))
			{
				throw new ScriptRuntimeException("field or property " + args[1].ToPrintString() + " does not exist");
			}

			return setter.Call(new DynValue[] { args[0], args[2] });
		}
	}

	/// <summary>
	/// A wrap's function as Lua calls it: the arguments become the stack, and the values that it
	/// pushed last are what Lua gets back.
	/// </summary>
	class LuaFunction
	{
		LuaState state;
		LuaCSFunction func;

		public LuaFunction(LuaState state, LuaCSFunction func)
		{
			this.state = state;
			this.func = func;
		}

		public DynValue Invoke(ScriptExecutionContext context, CallbackArguments args)
		{
			return Call(args.GetArray(0));
		}

		public DynValue Call(IList<DynValue> args)
		{
			LuaStack stack = new LuaStack();
			stack.state = state;
			stack.AddRange(args);
			GCHandle handle = GCHandle.Alloc(stack);

			try
			{
				int count = func(GCHandle.ToIntPtr(handle));
				return DynValue.NewTuple(stack.GetRange(stack.Count - count, count).ToArray());
			}
			finally
			{
				handle.Free();
			}
		}
	}

	class LuaStack : List<DynValue>
	{
		public LuaState state;

		public static LuaStack Of(IntPtr L)
		{
			return (LuaStack)GCHandle.FromIntPtr(L).Target;
		}
	}

	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L)
		{
			return LuaStack.Of(L).Count;
		}

		public static void lua_pushinteger(IntPtr L, long n)
		{
			LuaStack.Of(L).Add(DynValue.NewNumber(n));
		}

		public static void lua_pushstring(IntPtr L, string str)
		{
			LuaStack.Of(L).Add(str == null ? DynValue.Nil : DynValue.NewString(str));
		}

		public static double luaL_checknumber(IntPtr L, int stackPos)
		{
			return ToLua.Check(L, stackPos, DataType.Number, "number").Number;
		}

		/// <summary>
		/// Raises a Lua error with this message.
		/// </summary>
		public static int luaL_throw(IntPtr L, string message)
		{
			throw new ScriptRuntimeException(message);
		}

		public static int toluaL_exception(IntPtr L, Exception e)
		{
			throw new ScriptRuntimeException(e.Message);
		}

		/// <summary>
		/// Raises a Lua error: msg when no object was read, else the exception's message.
		/// </summary>
		public static int toluaL_exception(IntPtr L, Exception e, object o, string msg)
		{
			throw new ScriptRuntimeException(o == null ? msg : e.Message);
		}
	}

	public static class ToLua
	{
		internal static DynValue Check(IntPtr L, int stackPos, DataType type, string expected)
		{
			DynValue value = LuaStack.Of(L)[stackPos - 1];

			if (value.Type != type)
			{
				throw ArgError(value, stackPos, expected);
			}

			return value;
		}

		static ScriptRuntimeException ArgError(DynValue value, int stackPos, string expected)
		{
			return new ScriptRuntimeException("bad argument #" + stackPos + " (" + expected + " expected, got " + value.Type.ToLuaTypeString() + ")");
		}

		public static object ToObject(IntPtr L, int stackPos)
		{
			LuaStack stack = LuaStack.Of(L);
			return stack.state.ToObject(stack[stackPos - 1]);
		}

		public static object CheckObject<T>(IntPtr L, int stackPos)
		{
			object obj = ToObject(L, stackPos);

			if (!(obj is T))
			{
				throw ArgError(LuaStack.Of(L)[stackPos - 1], stackPos, typeof(T).FullName);
			}

			return obj;
		}

		public static string CheckString(IntPtr L, int stackPos)
		{
			return Check(L, stackPos, DataType.String, "string").String;
		}

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int n = LuaDLL.lua_gettop(L);

			if (n != count)
			{
				throw new ScriptRuntimeException("wrong number of arguments: " + n + " given, " + count + " expected");
			}
		}

		public static void PushObject(IntPtr L, object obj)
		{
			LuaStack stack = LuaStack.Of(L);
			stack.Add(stack.state.Wrap(obj));
		}

		public static void PushValue(IntPtr L, object obj)
		{
			PushObject(L, obj);
		}

		/// <summary>
		/// Makes the Lua object at stackPos hold obj, such as a value type's changed copy.
		/// </summary>
		public static void SetBack(IntPtr L, int stackPos, object obj)
		{
			LuaStack stack = LuaStack.Of(L);
			stack.state.SetBack(stack[stackPos - 1], obj);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		public static int op_ToString(IntPtr L)
		{
			LuaDLL.lua_pushstring(L, ToObject(L, 1).ToString());
			return 1;
		}
	}
}
