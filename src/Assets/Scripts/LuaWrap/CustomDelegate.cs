/*
 * Bridges Lua functions to typed .NET delegates for a fixed list of delegate types, and wires each
 * of those types into the LuaInterface marshalling tables. Register fills the Type-keyed dict of
 * creators, and hands the same creators, the Check_ type testers and the Push_ stack writers to
 * the generic DelegateTraits, TypeTraits and StackTraits holders. CreateDelegate throws for any
 * type Register has not added, so Init or Register must run first. CreateDelegate then looks up a
 * creator, and either reuses a wrapper the LuaState already holds for the same function (and self
 * table) or builds and caches a new one. RemoveDelegate takes a Lua-backed entry out of a
 * multicast delegate and passes its function to the state's DelayDispose. Each creator wraps the
 * Lua function in a nested LuaDelegate subclass, whose Call or CallWithSelf method pushes the
 * arguments, runs the function and converts its result to the delegate's return type.
 */
using System;

/// <summary>
/// Static entry points plus one private instance, factory, whose instance methods are the per-type
/// creators, checkers and pushers. The nested _Event classes hold the Lua function, and the
/// optional self table, for one delegate type each.
/// </summary>
public class DelegateFactory
{
	/// <summary>
	/// Entry point that only runs Register. Calling it again rebuilds dict from scratch and sets
	/// the trait tables again.
	/// </summary>
	public static void Init()
	{
		Register();
	}

	/// <summary>
	/// Fills four parallel tables with the same delegate types in the same order. A new delegate
	/// type needs a line in all four blocks, plus a creator, a Check_ method, a Push_ method and an
	/// _Event class below. Otherwise the type is missing from whichever table was skipped.
	/// </summary>
	public static void Register()
	{
		// Cleared first because Dictionary.Add throws ArgumentException on a duplicate key, so a
		// second Register call would fail on its first entry without this line. Only dict is
		// cleared; the trait tables below are simply set again.
		dict.Clear();

		// A method group such as factory.DG_Tweening_TweenCallback converts to DelegateCreate
		// because the creator's typed return is a delegate class, and reference return types may
		// vary covariantly in that conversion. Keys are exact closed types, so DOSetter<int> and
		// DOSetter<float> are separate entries.
		dict.Add(typeof(DG.Tweening.TweenCallback), factory.DG_Tweening_TweenCallback);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<Int32>), factory.DG_Tweening_Core_DOSetter_int);
		dict.Add(typeof(System.Action), factory.System_Action);
		dict.Add(typeof(UnityEngine.Events.UnityAction), factory.UnityEngine_Events_UnityAction);
		dict.Add(typeof(System.Predicate<Int32>), factory.System_Predicate_int);
		dict.Add(typeof(System.Action<Int32>), factory.System_Action_int);
		dict.Add(typeof(System.Comparison<Int32>), factory.System_Comparison_int);
		dict.Add(typeof(System.Func<Int32, Int32>), factory.System_Func_int_int);
		dict.Add(typeof(UGUIForDrag.Vector2Delegate), factory.UGUIForDrag_Vector2Delegate);
		dict.Add(typeof(AssetComplete), factory.AssetComplete);
		dict.Add(typeof(BatchComplete), factory.BatchComplete);
		dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), factory.UnityEngine_Canvas_WillRenderCanvases);
		dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), factory.DG_Tweening_Core_DOGetter_float);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), factory.DG_Tweening_Core_DOSetter_float);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<double>), factory.DG_Tweening_Core_DOGetter_double);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<double>), factory.DG_Tweening_Core_DOSetter_double);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<Int32>), factory.DG_Tweening_Core_DOGetter_int);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UInt32>), factory.DG_Tweening_Core_DOGetter_uint);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UInt32>), factory.DG_Tweening_Core_DOSetter_uint);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<Int64>), factory.DG_Tweening_Core_DOGetter_long);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<Int64>), factory.DG_Tweening_Core_DOSetter_long);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UInt64>), factory.DG_Tweening_Core_DOGetter_ulong);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UInt64>), factory.DG_Tweening_Core_DOSetter_ulong);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<string>), factory.DG_Tweening_Core_DOGetter_string);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<string>), factory.DG_Tweening_Core_DOSetter_string);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), factory.DG_Tweening_Core_DOGetter_UnityEngine_Color);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), factory.DG_Tweening_Core_DOSetter_UnityEngine_Color);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		dict.Add(typeof(UnityEngine.Camera.CameraCallback), factory.UnityEngine_Camera_CameraCallback);
		dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), factory.UnityEngine_Application_AdvertisingIdentifierCallback);
		dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), factory.UnityEngine_Application_LowMemoryCallback);
		dict.Add(typeof(UnityEngine.Application.LogCallback), factory.UnityEngine_Application_LogCallback);
		dict.Add(typeof(System.Func<System.Boolean>), factory.System_Func_bool);
		dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), factory.UnityEngine_AudioClip_PCMReaderCallback);
		dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), factory.UnityEngine_AudioClip_PCMSetPositionCallback);
		dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), factory.System_Action_UnityEngine_AsyncOperation);
		dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), factory.UnityEngine_UI_InputField_OnValidateInput);

		// Each closed generic DelegateTraits<T> has its own static storage, so one Init call is
		// needed per delegate type. Here the typed creator is handed over directly, without the
		// Type lookup that CreateDelegate does.
		LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<Int32>>.Init(factory.DG_Tweening_Core_DOSetter_int);
		LuaInterface.DelegateTraits<System.Action>.Init(factory.System_Action);
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
		LuaInterface.DelegateTraits<System.Predicate<Int32>>.Init(factory.System_Predicate_int);
		LuaInterface.DelegateTraits<System.Action<Int32>>.Init(factory.System_Action_int);
		LuaInterface.DelegateTraits<System.Comparison<Int32>>.Init(factory.System_Comparison_int);
		LuaInterface.DelegateTraits<System.Func<Int32, Int32>>.Init(factory.System_Func_int_int);
		LuaInterface.DelegateTraits<UGUIForDrag.Vector2Delegate>.Init(factory.UGUIForDrag_Vector2Delegate);
		LuaInterface.DelegateTraits<AssetComplete>.Init(factory.AssetComplete);
		LuaInterface.DelegateTraits<BatchComplete>.Init(factory.BatchComplete);
		LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.UnityEngine_Canvas_WillRenderCanvases);
		LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Init(factory.DG_Tweening_Core_DOGetter_float);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Init(factory.DG_Tweening_Core_DOSetter_float);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<Int32>>.Init(factory.DG_Tweening_Core_DOGetter_int);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UInt32>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UInt32>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<Int64>>.Init(factory.DG_Tweening_Core_DOGetter_long);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<Int64>>.Init(factory.DG_Tweening_Core_DOSetter_long);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UInt64>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UInt64>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Init(factory.DG_Tweening_Core_DOGetter_string);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Init(factory.DG_Tweening_Core_DOSetter_string);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
		LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
		LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
		LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
		LuaInterface.DelegateTraits<System.Func<System.Boolean>>.Init(factory.System_Func_bool);
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
		LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.System_Action_UnityEngine_AsyncOperation);
		LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);

		// TypeTraits<T> receives the Check_ method for the same type, which tests whether the Lua
		// value at a given stack position can be taken as that delegate.
		LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<Int32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
		LuaInterface.TypeTraits<System.Action>.Init(factory.Check_System_Action);
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
		LuaInterface.TypeTraits<System.Predicate<Int32>>.Init(factory.Check_System_Predicate_int);
		LuaInterface.TypeTraits<System.Action<Int32>>.Init(factory.Check_System_Action_int);
		LuaInterface.TypeTraits<System.Comparison<Int32>>.Init(factory.Check_System_Comparison_int);
		LuaInterface.TypeTraits<System.Func<Int32, Int32>>.Init(factory.Check_System_Func_int_int);
		LuaInterface.TypeTraits<UGUIForDrag.Vector2Delegate>.Init(factory.Check_UGUIForDrag_Vector2Delegate);
		LuaInterface.TypeTraits<AssetComplete>.Init(factory.Check_AssetComplete);
		LuaInterface.TypeTraits<BatchComplete>.Init(factory.Check_BatchComplete);
		LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
		LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<float>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<float>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<Int32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UInt32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UInt32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<Int64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<Int64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UInt64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UInt64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<string>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<string>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
		LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
		LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
		LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
		LuaInterface.TypeTraits<System.Func<System.Boolean>>.Init(factory.Check_System_Func_bool);
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
		LuaInterface.TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
		LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);

        // StackTraits<T>.Push is assigned with =, so running Register again replaces the earlier
        // pusher instead of adding a second one.
        LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<Int32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
		LuaInterface.StackTraits<System.Action>.Push = factory.Push_System_Action;
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
		LuaInterface.StackTraits<System.Predicate<Int32>>.Push = factory.Push_System_Predicate_int;
		LuaInterface.StackTraits<System.Action<Int32>>.Push = factory.Push_System_Action_int;
		LuaInterface.StackTraits<System.Comparison<Int32>>.Push = factory.Push_System_Comparison_int;
		LuaInterface.StackTraits<System.Func<Int32, Int32>>.Push = factory.Push_System_Func_int_int;
		LuaInterface.StackTraits<UGUIForDrag.Vector2Delegate>.Push = factory.Push_UGUIForDrag_Vector2Delegate;
		LuaInterface.StackTraits<AssetComplete>.Push = factory.Push_AssetComplete;
		LuaInterface.StackTraits<BatchComplete>.Push = factory.Push_BatchComplete;
		LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
		LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<float>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<float>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<Int32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UInt32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UInt32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<Int64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<Int64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UInt64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UInt64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<string>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<string>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
		LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
		LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
		LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
		LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
		LuaInterface.StackTraits<System.Func<System.Boolean>>.Push = factory.Push_System_Func_bool;
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
		LuaInterface.StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
		LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
	}

	/// <summary>
	/// Returns a delegate of type t that calls func with no self table. A null func yields the
	/// creator's do-nothing stub. A func the LuaState already wraps reuses that wrapper. Otherwise
	/// a new wrapper is built and recorded in the state.
	/// </summary>
	public static System.Delegate CreateDelegate(Type t, LuaInterface.LuaFunction func = null)
	{
		DelegateCreate fn = null;

		if (!dict.TryGetValue(t, out fn))
		{
			// An unregistered type fails here, before func is touched. The message names the type
			// through LuaMisc.GetTypeName.
			throw new LuaInterface.LuaException(string.Format("Delegate {0} not register", LuaInterface.LuaMisc.GetTypeName(t)));
		}

		if (func != null)
		{
			LuaInterface.LuaState state = func.GetLuaState();
			// The state is asked for a wrapper already made for this function, so requesting the
			// same Lua function twice finds the wrapper built the first time.
			LuaInterface.LuaDelegate ld = state.GetLuaDelegate(func);

			if (ld != null)
			{
				// Rebinds the cached wrapper's recorded method to a fresh delegate of type t
				// through reflection. Because target and method match the earlier delegate, the
				// two compare equal under Delegate.Equals. That is what lets Delegate.Remove or -=
				// find a delegate added earlier for the same function.
				return System.Delegate.CreateDelegate(t, ld, ld.method);
			}

			// flag false makes the creator bind the wrapper's Call method, which pushes no self
			// table.
			System.Delegate dv = fn(func, null, false);
			// The target of a delegate built by a creator is its _Event instance, a LuaDelegate
			// subclass. This cast therefore yields the wrapper that AddLuaDelegate then caches
			// against func.
			ld = dv.Target as LuaInterface.LuaDelegate;
			state.AddLuaDelegate(ld, func);
			return dv;
		}

		// Reached only when func is null. The creator returns its stub, which ignores its
		// arguments and returns the default for the delegate's return type, and nothing is cached.
		return fn(null, null, false);
	}

	/// <summary>
	/// Same lookup and caching as the overload above, but the wrapper is keyed by both func and
	/// self. Its delegate calls CallWithSelf, which pushes self as the Lua function's first
	/// argument.
	/// </summary>
	public static System.Delegate CreateDelegate(Type t, LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
	{
		DelegateCreate fn = null;

		if (!dict.TryGetValue(t, out fn))
		{
			throw new LuaInterface.LuaException(string.Format("Delegate {0} not register", LuaInterface.LuaMisc.GetTypeName(t)));
		}

		if (func != null)
		{
			LuaInterface.LuaState state = func.GetLuaState();
			// The lookup uses the pair, so the same function with a different self table gets its
			// own wrapper.
			LuaInterface.LuaDelegate ld = state.GetLuaDelegate(func, self);

			if (ld != null)
			{
				return System.Delegate.CreateDelegate(t, ld, ld.method);
			}

			// flag true makes the creator use the two-argument _Event constructor and bind
			// CallWithSelf.
			System.Delegate dv = fn(func, self, true);
			ld = dv.Target as LuaInterface.LuaDelegate;
			state.AddLuaDelegate(ld, func, self);
			return dv;
		}

		// With a null func the stub comes back and self is dropped, since every creator tests func
		// before flag.
		return fn(null, null, true);
	}

	/// <summary>
	/// Removes from a multicast delegate the first entry whose target wraps func, then passes func
	/// to the state's DelayDispose. Example: with an invocation list [A, L1(f), L2(f)], removing f
	/// gives [A, L2]. With no match, obj is returned unchanged. Both func and obj are dereferenced
	/// before the loop, so a null for either throws NullReferenceException.
	/// </summary>
	public static System.Delegate RemoveDelegate(System.Delegate obj, LuaInterface.LuaFunction func)
	{
		LuaInterface.LuaState state = func.GetLuaState();
		System.Delegate[] ds = obj.GetInvocationList();

		for (int i = 0; i < ds.Length; i++)
		{
			// Entries bound to ordinary .NET methods have non-LuaDelegate targets (or a null
			// target for static methods), so the cast gives null and they are skipped.
			LuaInterface.LuaDelegate ld = ds[i].Target as LuaInterface.LuaDelegate;

			if (ld != null && ld.func == func)
			{
				// Delegates are immutable, so Delegate.Remove returns a new delegate, or null when
				// this was the only entry, and obj is reassigned. The loop stops after this first
				// match, so a second entry for the same function stays in the list.
				obj = System.Delegate.Remove(obj, ds[i]);
				state.DelayDispose(ld.func);
				break;
			}
		}

		return obj;
	}

	/// <summary>
	/// Removes dg from obj. A dg not backed by a LuaDelegate goes straight to Delegate.Remove.
	/// Otherwise the entry whose target is the same wrapper is removed, and both the wrapper's func
	/// and its self are passed to DelayDispose.
	/// </summary>
	public static System.Delegate RemoveDelegate(System.Delegate obj, System.Delegate dg)
	{
		LuaInterface.LuaDelegate remove = dg.Target as LuaInterface.LuaDelegate;

		if (remove == null)
		{
			// Plain .NET delegates need no Lua cleanup, so the ordinary removal is the whole job
			// here.
			obj = System.Delegate.Remove(obj, dg);
			return obj;
		}

		// The state comes from the wrapper's own function, so the wrapper found in dg must carry a
		// non-null func.
		LuaInterface.LuaState state = remove.func.GetLuaState();
		System.Delegate[] ds = obj.GetInvocationList();

		for (int i = 0; i < ds.Length; i++)
		{
			LuaInterface.LuaDelegate ld = ds[i].Target as LuaInterface.LuaDelegate;

			// Matching on the target means any entry bound to this wrapper counts, whichever
			// delegate object it reached obj through.
			if (ld != null && ld == remove)
			{
				obj = System.Delegate.Remove(obj, ds[i]);
				state.DelayDispose(ld.func);
				// Also reached for wrappers built without a self table, where self was never set
				// by the one-argument constructor.
				state.DelayDispose(ld.self);
				break;
			}
		}

		return obj;
	}

	/// <summary>
	/// Shared instance whose methods Register turns into creator, checker and pusher delegates. The
	/// class declares no instance fields, so this object carries no state of its own.
	/// </summary>
	private static DelegateFactory factory = new DelegateFactory();
    /// <summary>
    /// Shape every creator fits. func may be null, which gives a stub; self is used only when flag
    /// is true; flag picks CallWithSelf over Call.
    /// </summary>
    public delegate System.Delegate DelegateCreate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag);
	/// <summary>
	/// Type-to-creator map read by both CreateDelegate overloads. It is public and mutable, so
	/// other code can add entries, but Register clears it before refilling.
	/// </summary>
	public static System.Collections.Generic.Dictionary<Type, DelegateCreate> dict = new System.Collections.Generic.Dictionary<Type, DelegateCreate>();

	// DG.Tweening.TweenCallback 
	public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// Three outcomes. A null func gives an empty stub not tied to Lua at all. Otherwise a
		// DG_Tweening_TweenCallback_Event wraps func, plus self when flag is true, and the
		// returned delegate is bound to its Call or its CallWithSelf.
		if (func == null)
		{
			DG.Tweening.TweenCallback _gen_result = delegate()
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_TweenCallback_Event _gen_result = new DG_Tweening_TweenCallback_Event(func);
			DG.Tweening.TweenCallback _gen_function = new DG.Tweening.TweenCallback(_gen_result.Call);
			// Records the bound MethodInfo on the wrapper. CreateDelegate's reuse path reads it
			// back as ld.method to rebuild a delegate from the cached wrapper.
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_TweenCallback_Event _gen_result = new DG_Tweening_TweenCallback_Event(func, self);
			DG.Tweening.TweenCallback _gen_function = new DG.Tweening.TweenCallback(_gen_result.CallWithSelf);
			// Same recording for the self-bound variant. The stored method is CallWithSelf, so a
			// delegate later rebuilt from this wrapper also pushes self.
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	/// <summary>
	/// Registered with TypeTraits. It answers whether the Lua value at stack index pos fits
	/// TweenCallback, with L being the raw Lua state pointer.
	/// </summary>
	private bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
	}

	/// <summary>
	/// Registered as StackTraits&lt;TweenCallback&gt;.Push. The typed parameter fixes, at compile
	/// time, which ToLua.Push overload is called.
	/// </summary>
	private void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<int> 
	public DG.Tweening.Core.DOSetter<Int32> DG_Tweening_Core_DOSetter_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The stub for a null func accepts the int and discards it.
		if (func == null)
		{
			DG.Tweening.Core.DOSetter<Int32> _gen_result = delegate(Int32 param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_int_Event _gen_result = new DG_Tweening_Core_DOSetter_int_Event(func);
			DG.Tweening.Core.DOSetter<Int32> _gen_function = new DG.Tweening.Core.DOSetter<Int32>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_int_Event _gen_result = new DG_Tweening_Core_DOSetter_int_Event(func, self);
			// The self-bound branch keeps the self table inside the wrapper; the delegate's own
			// signature is still the one-int setter.
			DG.Tweening.Core.DOSetter<Int32> _gen_function = new DG.Tweening.Core.DOSetter<Int32>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	/// <summary>
	/// Tests the stack slot against the closed type DOSetter&lt;int&gt;, not the open generic.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Int32>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<Int32> o)
	{
		// Pushes the delegate object itself onto the Lua stack, so Lua code receives a callable
		// reference to it.
		LuaInterface.ToLua.Push(L, o);	
	}

	// System.Action 
	public System.Action System_Action(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// A null func returns an empty Action, so the result can always be invoked without a null
		// check.
		if (func == null)
		{
			System.Action _gen_result = delegate()
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			System_Action_Event _gen_result = new System_Action_Event(func);
			// Binding the instance method Call makes the wrapper the delegate's Target, which
			// CreateDelegate relies on when it reads dv.Target.
			System.Action _gen_function = new System.Action(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			System_Action_Event _gen_result = new System_Action_Event(func, self);
			System.Action _gen_function = new System.Action(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_System_Action(IntPtr L, int pos)
	{
		// Exact-type check for System.Action; Func or UnityAction values are checked by their own
		// methods.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}

	private void Push_System_Action(IntPtr L, System.Action o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UnityEngine.Events.UnityAction 
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The UnityAction stub has no parameters and no body, the same shape as the Action stub
		// above.
		if (func == null)
		{
			UnityEngine.Events.UnityAction _gen_result = delegate()
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UnityEngine_Events_UnityAction_Event _gen_result = new UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction _gen_function = new UnityEngine.Events.UnityAction(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UnityEngine_Events_UnityAction_Event _gen_result = new UnityEngine_Events_UnityAction_Event(func, self);
			// The UnityAction built here calls CallWithSelf, so Lua receives self even though the
			// UnityAction has no arguments.
			UnityEngine.Events.UnityAction _gen_function = new UnityEngine.Events.UnityAction(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	private void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// System.Predicate<int> 
	public System.Predicate<Int32> System_Predicate_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The stub answers false for every int, so a predicate built from a null func matches
		// nothing.
		if (func == null)
		{
			System.Predicate<Int32> _gen_result = delegate(Int32 param0)
			{
				return false;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			System_Predicate_int_Event _gen_result = new System_Predicate_int_Event(func);
			System.Predicate<Int32> _gen_function = new System.Predicate<Int32>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			// The self-bound wrapper still returns the Lua result as the predicate's bool.
			System_Predicate_int_Event _gen_result = new System_Predicate_int_Event(func, self);
			System.Predicate<Int32> _gen_function = new System.Predicate<Int32>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_System_Predicate_int(IntPtr L, int pos)
	{
		// Checks against Predicate<int> only; a predicate over another element type has no entry
		// in this file.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<Int32>), L, pos);
	}

	private void Push_System_Predicate_int(IntPtr L, System.Predicate<Int32> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// System.Action<int> 
	public System.Action<Int32> System_Action_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub ignores the int and returns nothing, matching Action<int>.
			System.Action<Int32> _gen_result = delegate(Int32 param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			System_Action_int_Event _gen_result = new System_Action_int_Event(func);
			// The same wrapper class serves both constructors; only the bound method differs
			// between this branch and the next.
			System.Action<Int32> _gen_function = new System.Action<Int32>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			System_Action_int_Event _gen_result = new System_Action_int_Event(func, self);
			System.Action<Int32> _gen_function = new System.Action<Int32>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_System_Action_int(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<Int32>), L, pos);
	}

	private void Push_System_Action_int(IntPtr L, System.Action<Int32> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// System.Comparison<int> 
	public System.Comparison<Int32> System_Comparison_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns 0 for every pair, which under the Comparison convention means
			// equal, so a sort using it sees all elements as equal.
			System.Comparison<Int32> _gen_result = delegate(Int32 param0, Int32 param1)
			{
				return 0;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			System_Comparison_int_Event _gen_result = new System_Comparison_int_Event(func);
			// Binding Call makes Lua receive the two ints being compared as its first two
			// arguments.
			System.Comparison<Int32> _gen_function = new System.Comparison<Int32>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			System_Comparison_int_Event _gen_result = new System_Comparison_int_Event(func, self);
			System.Comparison<Int32> _gen_function = new System.Comparison<Int32>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_System_Comparison_int(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<Int32>), L, pos);
	}

	private void Push_System_Comparison_int(IntPtr L, System.Comparison<Int32> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// System.Func<int, int> 
	public System.Func<Int32, Int32> System_Func_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub maps every input to 0.
			System.Func<Int32, Int32> _gen_result = delegate(Int32 param0)
			{
				return 0;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			System_Func_int_int_Event _gen_result = new System_Func_int_int_Event(func);
			System.Func<Int32, Int32> _gen_function = new System.Func<Int32, Int32>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			System_Func_int_int_Event _gen_result = new System_Func_int_int_Event(func, self);
			// The wrapper returned here pushes self before the int, so the Lua function sees
			// (self, n).
			System.Func<Int32, Int32> _gen_function = new System.Func<Int32, Int32>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_System_Func_int_int(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<Int32, Int32>), L, pos);
	}

	private void Push_System_Func_int_int(IntPtr L, System.Func<Int32, Int32> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UGUIForDrag.Vector2Delegate 
	public UGUIForDrag.Vector2Delegate UGUIForDrag_Vector2Delegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub ignores the drag vector it receives.
			UGUIForDrag.Vector2Delegate _gen_result = delegate(UnityEngine.Vector2 param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UGUIForDrag_Vector2Delegate_Event _gen_result = new UGUIForDrag_Vector2Delegate_Event(func);
			// The delegate type comes from the UGUIForDrag class; the wrapper code does not depend
			// on that class beyond the Vector2 parameter.
			UGUIForDrag.Vector2Delegate _gen_function = new UGUIForDrag.Vector2Delegate(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UGUIForDrag_Vector2Delegate_Event _gen_result = new UGUIForDrag_Vector2Delegate_Event(func, self);
			UGUIForDrag.Vector2Delegate _gen_function = new UGUIForDrag.Vector2Delegate(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UGUIForDrag_Vector2Delegate(IntPtr L, int pos)
	{
		// Uses the nested delegate type UGUIForDrag.Vector2Delegate as the check target.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UGUIForDrag.Vector2Delegate), L, pos);
	}

	private void Push_UGUIForDrag_Vector2Delegate(IntPtr L, UGUIForDrag.Vector2Delegate o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// AssetComplete 
	public AssetComplete AssetComplete(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub takes the RyAsset and does nothing with it, so the null-func case still
			// yields a callable AssetComplete.
			AssetComplete _gen_result = delegate(RyAsset param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			AssetComplete_Event _gen_result = new AssetComplete_Event(func);
			// The AssetComplete wrapper pushes the RyAsset with PushObject when the callback
			// fires.
			AssetComplete _gen_function = new AssetComplete(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			AssetComplete_Event _gen_result = new AssetComplete_Event(func, self);
			AssetComplete _gen_function = new AssetComplete(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_AssetComplete(IntPtr L, int pos)
	{
		// Checks against the top-level AssetComplete delegate type.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(AssetComplete), L, pos);
	}

	private void Push_AssetComplete(IntPtr L, AssetComplete o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// BatchComplete 
	public BatchComplete BatchComplete(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Same no-op shape as the AssetComplete stub, here taking a BatchAsset.
			BatchComplete _gen_result = delegate(BatchAsset param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			BatchComplete_Event _gen_result = new BatchComplete_Event(func);
			BatchComplete _gen_function = new BatchComplete(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			BatchComplete_Event _gen_result = new BatchComplete_Event(func, self);
			// Binds CallWithSelf, so the completion reaches Lua as (self, batch).
			BatchComplete _gen_function = new BatchComplete(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_BatchComplete(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(BatchComplete), L, pos);
	}

	private void Push_BatchComplete(IntPtr L, BatchComplete o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UnityEngine.Canvas.WillRenderCanvases 
	public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The WillRenderCanvases stub has no parameters, so the null case does nothing when
			// raised.
			UnityEngine.Canvas.WillRenderCanvases _gen_result = delegate()
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UnityEngine_Canvas_WillRenderCanvases_Event _gen_result = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			// Binding Call here routes to the wrapper's one-step func.Call(), since there is
			// nothing to push.
			UnityEngine.Canvas.WillRenderCanvases _gen_function = new UnityEngine.Canvas.WillRenderCanvases(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UnityEngine_Canvas_WillRenderCanvases_Event _gen_result = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
			UnityEngine.Canvas.WillRenderCanvases _gen_function = new UnityEngine.Canvas.WillRenderCanvases(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
	}

	private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UnityEngine.RectTransform.ReapplyDrivenProperties 
	public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub accepts the RectTransform and discards it.
			UnityEngine.RectTransform.ReapplyDrivenProperties _gen_result = delegate(UnityEngine.RectTransform param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event _gen_result = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			// The wrapper pushes the RectTransform with PushSealed when this delegate runs.
			UnityEngine.RectTransform.ReapplyDrivenProperties _gen_function = new UnityEngine.RectTransform.ReapplyDrivenProperties(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event _gen_result = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
			UnityEngine.RectTransform.ReapplyDrivenProperties _gen_function = new UnityEngine.RectTransform.ReapplyDrivenProperties(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
	}

	private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<float> 
	public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns 0f, so a getter built from a null func always reports zero.
			DG.Tweening.Core.DOGetter<float> _gen_result = delegate()
			{
				return 0f;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_float_Event _gen_result = new DG_Tweening_Core_DOGetter_float_Event(func);
			// Binds Call, which pushes no arguments and reads back a single number.
			DG.Tweening.Core.DOGetter<float> _gen_function = new DG.Tweening.Core.DOGetter<float>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_float_Event _gen_result = new DG_Tweening_Core_DOGetter_float_Event(func, self);
			DG.Tweening.Core.DOGetter<float> _gen_function = new DG.Tweening.Core.DOGetter<float>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
	{
		// Checks for the float getter; the double, int, uint, long and ulong getters each have
		// their own check method.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<float> 
	public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the float it is given.
			DG.Tweening.Core.DOSetter<float> _gen_result = delegate(float param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_float_Event _gen_result = new DG_Tweening_Core_DOSetter_float_Event(func);
			// The wrapper's Call pushes the float as the only argument.
			DG.Tweening.Core.DOSetter<float> _gen_function = new DG.Tweening.Core.DOSetter<float>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_float_Event _gen_result = new DG_Tweening_Core_DOSetter_float_Event(func, self);
			DG.Tweening.Core.DOSetter<float> _gen_function = new DG.Tweening.Core.DOSetter<float>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<double> 
	public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns the int literal 0, which widens to 0.0 through the implicit
			// conversion to double.
			DG.Tweening.Core.DOGetter<double> _gen_result = delegate()
			{
				return 0;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_double_Event _gen_result = new DG_Tweening_Core_DOGetter_double_Event(func);
			// Reads the Lua result back with CheckNumber, the same call the float and int getters
			// use, but without a cast.
			DG.Tweening.Core.DOGetter<double> _gen_function = new DG.Tweening.Core.DOGetter<double>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_double_Event _gen_result = new DG_Tweening_Core_DOGetter_double_Event(func, self);
			DG.Tweening.Core.DOGetter<double> _gen_function = new DG.Tweening.Core.DOGetter<double>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<double> 
	public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the double.
			DG.Tweening.Core.DOSetter<double> _gen_result = delegate(double param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_double_Event _gen_result = new DG_Tweening_Core_DOSetter_double_Event(func);
			// Binding Call makes Lua receive just the new double value.
			DG.Tweening.Core.DOSetter<double> _gen_function = new DG.Tweening.Core.DOSetter<double>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_double_Event _gen_result = new DG_Tweening_Core_DOSetter_double_Event(func, self);
			DG.Tweening.Core.DOSetter<double> _gen_function = new DG.Tweening.Core.DOSetter<double>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<int> 
	public DG.Tweening.Core.DOGetter<Int32> DG_Tweening_Core_DOGetter_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns 0.
			DG.Tweening.Core.DOGetter<Int32> _gen_result = delegate()
			{
				return 0;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_int_Event _gen_result = new DG_Tweening_Core_DOGetter_int_Event(func);
			// The Lua return value is truncated to int by the wrapper's cast.
			DG.Tweening.Core.DOGetter<Int32> _gen_function = new DG.Tweening.Core.DOGetter<Int32>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_int_Event _gen_result = new DG_Tweening_Core_DOGetter_int_Event(func, self);
			DG.Tweening.Core.DOGetter<Int32> _gen_function = new DG.Tweening.Core.DOGetter<Int32>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Int32>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<Int32> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<uint> 
	public DG.Tweening.Core.DOGetter<UInt32> DG_Tweening_Core_DOGetter_uint(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The constant 0 converts implicitly to uint because it is in range.
			DG.Tweening.Core.DOGetter<UInt32> _gen_result = delegate()
			{
				return 0;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_uint_Event _gen_result = new DG_Tweening_Core_DOGetter_uint_Event(func);
			// The uint getter casts the Lua number in the wrapper, so its range limits apply
			// there, not here.
			DG.Tweening.Core.DOGetter<UInt32> _gen_function = new DG.Tweening.Core.DOGetter<UInt32>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_uint_Event _gen_result = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
			DG.Tweening.Core.DOGetter<UInt32> _gen_function = new DG.Tweening.Core.DOGetter<UInt32>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UInt32>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<UInt32> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<uint> 
	public DG.Tweening.Core.DOSetter<UInt32> DG_Tweening_Core_DOSetter_uint(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the uint.
			DG.Tweening.Core.DOSetter<UInt32> _gen_result = delegate(UInt32 param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_uint_Event _gen_result = new DG_Tweening_Core_DOSetter_uint_Event(func);
			// The uint is pushed as is by the wrapper's Call.
			DG.Tweening.Core.DOSetter<UInt32> _gen_function = new DG.Tweening.Core.DOSetter<UInt32>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_uint_Event _gen_result = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
			DG.Tweening.Core.DOSetter<UInt32> _gen_function = new DG.Tweening.Core.DOSetter<UInt32>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UInt32>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<UInt32> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<long> 
	public DG.Tweening.Core.DOGetter<Int64> DG_Tweening_Core_DOGetter_long(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns 0, widened to long.
			DG.Tweening.Core.DOGetter<Int64> _gen_result = delegate()
			{
				return 0;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_long_Event _gen_result = new DG_Tweening_Core_DOGetter_long_Event(func);
			// This getter's wrapper reads its result with CheckLong rather than CheckNumber.
			DG.Tweening.Core.DOGetter<Int64> _gen_function = new DG.Tweening.Core.DOGetter<Int64>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_long_Event _gen_result = new DG_Tweening_Core_DOGetter_long_Event(func, self);
			DG.Tweening.Core.DOGetter<Int64> _gen_function = new DG.Tweening.Core.DOGetter<Int64>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Int64>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<Int64> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<long> 
	public DG.Tweening.Core.DOSetter<Int64> DG_Tweening_Core_DOSetter_long(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the long.
			DG.Tweening.Core.DOSetter<Int64> _gen_result = delegate(Int64 param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_long_Event _gen_result = new DG_Tweening_Core_DOSetter_long_Event(func);
			// The long is pushed through the Push overload chosen by its static type, Int64.
			DG.Tweening.Core.DOSetter<Int64> _gen_function = new DG.Tweening.Core.DOSetter<Int64>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_long_Event _gen_result = new DG_Tweening_Core_DOSetter_long_Event(func, self);
			DG.Tweening.Core.DOSetter<Int64> _gen_function = new DG.Tweening.Core.DOSetter<Int64>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Int64>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<Int64> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<ulong> 
	public DG.Tweening.Core.DOGetter<UInt64> DG_Tweening_Core_DOGetter_ulong(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns 0 as ulong.
			DG.Tweening.Core.DOGetter<UInt64> _gen_result = delegate()
			{
				return 0;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_ulong_Event _gen_result = new DG_Tweening_Core_DOGetter_ulong_Event(func);
			// The wrapper reads its result with CheckULong.
			DG.Tweening.Core.DOGetter<UInt64> _gen_function = new DG.Tweening.Core.DOGetter<UInt64>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_ulong_Event _gen_result = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
			DG.Tweening.Core.DOGetter<UInt64> _gen_function = new DG.Tweening.Core.DOGetter<UInt64>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UInt64>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<UInt64> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<ulong> 
	public DG.Tweening.Core.DOSetter<UInt64> DG_Tweening_Core_DOSetter_ulong(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the ulong.
			DG.Tweening.Core.DOSetter<UInt64> _gen_result = delegate(UInt64 param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_ulong_Event _gen_result = new DG_Tweening_Core_DOSetter_ulong_Event(func);
			// The ulong setter wrapper pushes the UInt64 as its only argument.
			DG.Tweening.Core.DOSetter<UInt64> _gen_function = new DG.Tweening.Core.DOSetter<UInt64>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_ulong_Event _gen_result = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
			DG.Tweening.Core.DOSetter<UInt64> _gen_function = new DG.Tweening.Core.DOSetter<UInt64>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UInt64>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<UInt64> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<string> 
	public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns null, not an empty string, so callers of a null-func getter receive
			// null.
			DG.Tweening.Core.DOGetter<string> _gen_result = delegate()
			{
				return null;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_string_Event _gen_result = new DG_Tweening_Core_DOGetter_string_Event(func);
			// The wrapper reads the result with CheckString.
			DG.Tweening.Core.DOGetter<string> _gen_function = new DG.Tweening.Core.DOGetter<string>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_string_Event _gen_result = new DG_Tweening_Core_DOGetter_string_Event(func, self);
			DG.Tweening.Core.DOGetter<string> _gen_function = new DG.Tweening.Core.DOGetter<string>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<string> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<string> 
	public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the string.
			DG.Tweening.Core.DOSetter<string> _gen_result = delegate(string param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_string_Event _gen_result = new DG_Tweening_Core_DOSetter_string_Event(func);
			// The string is pushed by Push with the overload fixed by its static type, string.
			DG.Tweening.Core.DOSetter<string> _gen_function = new DG.Tweening.Core.DOSetter<string>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_string_Event _gen_result = new DG_Tweening_Core_DOSetter_string_Event(func, self);
			DG.Tweening.Core.DOSetter<string> _gen_function = new DG.Tweening.Core.DOSetter<string>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<string> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<UnityEngine.Vector2> 
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Vector2) is (0, 0).
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> _gen_result = delegate()
			{
				return default(UnityEngine.Vector2);
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
			// The wrapper reads the result with CheckVector2.
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<UnityEngine.Vector2> 
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the Vector2.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> _gen_result = delegate(UnityEngine.Vector2 param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
			// Binds Call, which pushes the Vector2 as the only argument.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<UnityEngine.Vector3> 
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Vector3) is (0, 0, 0).
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> _gen_result = delegate()
			{
				return default(UnityEngine.Vector3);
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
			// The wrapper reads the result with CheckVector3.
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<UnityEngine.Vector3> 
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the Vector3.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> _gen_result = delegate(UnityEngine.Vector3 param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
			// Binds Call, so the Lua function receives the Vector3 alone.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<UnityEngine.Vector4> 
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Vector4) has all four components 0.
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> _gen_result = delegate()
			{
				return default(UnityEngine.Vector4);
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
			// The wrapper reads the result with CheckVector4.
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<UnityEngine.Vector4> 
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the Vector4.
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> _gen_result = delegate(UnityEngine.Vector4 param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> 
	public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Quaternion) has all four components 0, which is not Quaternion.identity,
			// whose w component is 1.
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> _gen_result = delegate()
			{
				return default(UnityEngine.Quaternion);
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
			// The wrapper reads the result with CheckQuaternion.
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> 
	public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the Quaternion.
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> _gen_result = delegate(UnityEngine.Quaternion param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<UnityEngine.Color> 
	public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Color) has r, g, b and a all 0.
			DG.Tweening.Core.DOGetter<UnityEngine.Color> _gen_result = delegate()
			{
				return default(UnityEngine.Color);
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
			// The wrapper reads the result with CheckColor.
			DG.Tweening.Core.DOGetter<UnityEngine.Color> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Color_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<UnityEngine.Color> 
	public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the Color.
			DG.Tweening.Core.DOSetter<UnityEngine.Color> _gen_result = delegate(UnityEngine.Color param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Color_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<UnityEngine.Rect> 
	public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(Rect) has zero position and zero size.
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> _gen_result = delegate()
			{
				return default(UnityEngine.Rect);
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
			// Unlike the vector and color getters, the Rect wrapper reads its result through
			// CheckObject with typeof(Rect).
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<UnityEngine.Rect> 
	public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the Rect.
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> _gen_result = delegate(UnityEngine.Rect param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
			// The Rect setter wrapper pushes with PushValue, a push call not used by any other
			// type in this file.
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> 
	public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> _gen_result = delegate()
			{
				// RectOffset is a class, so the stub can return null rather than a default struct.
				return null;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
			// The wrapper reads the result through CheckObject with typeof(RectOffset) and casts
			// it to the class.
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event _gen_result = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> _gen_function = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> 
	public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the RectOffset.
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> _gen_result = delegate(UnityEngine.RectOffset param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
			// The wrapper pushes the RectOffset with PushObject, as it does for the asset types.
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event _gen_result = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> _gen_function = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UnityEngine.Camera.CameraCallback 
	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the Camera it is given.
			UnityEngine.Camera.CameraCallback _gen_result = delegate(UnityEngine.Camera param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UnityEngine_Camera_CameraCallback_Event _gen_result = new UnityEngine_Camera_CameraCallback_Event(func);
			// The wrapper pushes the Camera with PushSealed, the same call used for RectTransform.
			UnityEngine.Camera.CameraCallback _gen_function = new UnityEngine.Camera.CameraCallback(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UnityEngine_Camera_CameraCallback_Event _gen_result = new UnityEngine_Camera_CameraCallback_Event(func, self);
			UnityEngine.Camera.CameraCallback _gen_function = new UnityEngine.Camera.CameraCallback(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}

	private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UnityEngine.Application.AdvertisingIdentifierCallback 
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub accepts a string, a bool and a string and does nothing.
			UnityEngine.Application.AdvertisingIdentifierCallback _gen_result = delegate(string param0, bool param1, string param2)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UnityEngine_Application_AdvertisingIdentifierCallback_Event _gen_result = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			// Binding Call makes Lua receive the three values in the delegate's order.
			UnityEngine.Application.AdvertisingIdentifierCallback _gen_function = new UnityEngine.Application.AdvertisingIdentifierCallback(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UnityEngine_Application_AdvertisingIdentifierCallback_Event _gen_result = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
			UnityEngine.Application.AdvertisingIdentifierCallback _gen_function = new UnityEngine.Application.AdvertisingIdentifierCallback(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}

	private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UnityEngine.Application.LowMemoryCallback 
	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The LowMemoryCallback stub has no parameters and does nothing.
			UnityEngine.Application.LowMemoryCallback _gen_result = delegate()
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UnityEngine_Application_LowMemoryCallback_Event _gen_result = new UnityEngine_Application_LowMemoryCallback_Event(func);
			// Call here is the one-step func.Call(), since the callback passes nothing.
			UnityEngine.Application.LowMemoryCallback _gen_function = new UnityEngine.Application.LowMemoryCallback(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UnityEngine_Application_LowMemoryCallback_Event _gen_result = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
			UnityEngine.Application.LowMemoryCallback _gen_function = new UnityEngine.Application.LowMemoryCallback(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
	}

	private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UnityEngine.Application.LogCallback 
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub accepts two strings and a LogType and does nothing.
			UnityEngine.Application.LogCallback _gen_result = delegate(string param0, string param1, UnityEngine.LogType param2)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UnityEngine_Application_LogCallback_Event _gen_result = new UnityEngine_Application_LogCallback_Event(func);
			// The wrapper pushes both strings and then the LogType.
			UnityEngine.Application.LogCallback _gen_function = new UnityEngine.Application.LogCallback(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UnityEngine_Application_LogCallback_Event _gen_result = new UnityEngine_Application_LogCallback_Event(func, self);
			UnityEngine.Application.LogCallback _gen_function = new UnityEngine.Application.LogCallback(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}

	private void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// System.Func<bool> 
	public System.Func<System.Boolean> System_Func_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns false every time.
			System.Func<System.Boolean> _gen_result = delegate()
			{
				return false;
			};

			return _gen_result;
		}
		else if (!flag)
        {
			System_Func_bool_Event _gen_result = new System_Func_bool_Event(func);
			// The wrapper reads the result with CheckBoolean.
			System.Func<System.Boolean> _gen_function = new System.Func<System.Boolean>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			System_Func_bool_Event _gen_result = new System_Func_bool_Event(func, self);
			System.Func<System.Boolean> _gen_function = new System.Func<System.Boolean>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_System_Func_bool(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<System.Boolean>), L, pos);
	}

	private void Push_System_Func_bool(IntPtr L, System.Func<System.Boolean> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UnityEngine.AudioClip.PCMReaderCallback 
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub leaves the float[] untouched.
			UnityEngine.AudioClip.PCMReaderCallback _gen_result = delegate(float[] param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UnityEngine_AudioClip_PCMReaderCallback_Event _gen_result = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			// The wrapper pushes the whole float array as one argument.
			UnityEngine.AudioClip.PCMReaderCallback _gen_function = new UnityEngine.AudioClip.PCMReaderCallback(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UnityEngine_AudioClip_PCMReaderCallback_Event _gen_result = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			UnityEngine.AudioClip.PCMReaderCallback _gen_function = new UnityEngine.AudioClip.PCMReaderCallback(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}

	private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UnityEngine.AudioClip.PCMSetPositionCallback 
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the int position.
			UnityEngine.AudioClip.PCMSetPositionCallback _gen_result = delegate(int param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UnityEngine_AudioClip_PCMSetPositionCallback_Event _gen_result = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			// The int is pushed as the only argument by the wrapper's Call.
			UnityEngine.AudioClip.PCMSetPositionCallback _gen_function = new UnityEngine.AudioClip.PCMSetPositionCallback(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UnityEngine_AudioClip_PCMSetPositionCallback_Event _gen_result = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			UnityEngine.AudioClip.PCMSetPositionCallback _gen_function = new UnityEngine.AudioClip.PCMSetPositionCallback(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}

	private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// System.Action<UnityEngine.AsyncOperation> 
	public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub drops the AsyncOperation.
			System.Action<UnityEngine.AsyncOperation> _gen_result = delegate(UnityEngine.AsyncOperation param0)
			{
			};

			return _gen_result;
		}
		else if (!flag)
        {
			System_Action_UnityEngine_AsyncOperation_Event _gen_result = new System_Action_UnityEngine_AsyncOperation_Event(func);
			// The wrapper pushes the AsyncOperation with PushObject.
			System.Action<UnityEngine.AsyncOperation> _gen_function = new System.Action<UnityEngine.AsyncOperation>(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			System_Action_UnityEngine_AsyncOperation_Event _gen_result = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
			System.Action<UnityEngine.AsyncOperation> _gen_function = new System.Action<UnityEngine.AsyncOperation>(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
	}

	private void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
	{
		LuaInterface.ToLua.Push(L, o);	
	}

	// UnityEngine.UI.InputField.OnValidateInput 
	public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The stub returns '\0' for every character it is given.
			UnityEngine.UI.InputField.OnValidateInput _gen_result = delegate(string param0, int param1, char param2)
			{
				return '\0';
			};

			return _gen_result;
		}
		else if (!flag)
        {
			UnityEngine_UI_InputField_OnValidateInput_Event _gen_result = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
			// Binding Call makes the wrapper turn the Lua number result into the returned char.
			UnityEngine.UI.InputField.OnValidateInput _gen_function = new UnityEngine.UI.InputField.OnValidateInput(_gen_result.Call);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
		else
        {
			UnityEngine_UI_InputField_OnValidateInput_Event _gen_result = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
			UnityEngine.UI.InputField.OnValidateInput _gen_function = new UnityEngine.UI.InputField.OnValidateInput(_gen_result.CallWithSelf);
			_gen_result.method = _gen_function.Method;
            return _gen_function;
		}
	}

	private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
	{
		// Last of the check methods; it tests for the nested InputField.OnValidateInput delegate
		// type.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
	}

	private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
	{
		// Last of the pushers; like the others, it forwards the typed delegate to ToLua.Push.
		LuaInterface.ToLua.Push(L, o);	
	}


	/// <summary>
	/// Lua-side wrapper for TweenCallback. The func and self members it uses come from the
	/// LuaDelegate base and are set by whichever base constructor the creator chose.
	/// </summary>
	class DG_Tweening_TweenCallback_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_TweenCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public void Call()
		{
			// With nothing to push, the one-step func.Call() is enough.
			func.Call();
		}

		/// <summary>
		/// Pushes self as the only argument, so a Lua function written to take its table first
		/// receives it.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for DOSetter&lt;int&gt;. It has one method per calling style and no fields of its
	/// own.
	/// </summary>
	class DG_Tweening_Core_DOSetter_int_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Lua receives the int as its first and only argument.
		/// </summary>
		public void Call(Int32 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Pushes self first and then the value, so the Lua function sees (self, value).
		/// </summary>
		public void CallWithSelf(Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for System.Action, built the same way as the TweenCallback wrapper.
	/// </summary>
	class System_Action_Event : LuaInterface.LuaDelegate
	{
		public System_Action_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public System_Action_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			// The explicit BeginPCall, push and PCall sequence is needed here only because self
			// must be put on the stack.
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for UnityAction; its methods match the parameterless Action wrapper.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public void Call()
		{
			// Parameterless, so it takes the direct func.Call() path.
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper whose methods return a bool read from Lua.
	/// </summary>
	class System_Predicate_int_Event : LuaInterface.LuaDelegate
	{
		public System_Predicate_int_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public System_Predicate_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The result is taken with CheckBoolean between PCall and EndPCall, and returned only
		/// after EndPCall closes the call. Every returning wrapper in this file keeps this order.
		/// </summary>
		public System.Boolean Call(Int32 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// Same as Call with self pushed ahead of the int, giving the Lua function (self, n).
		/// </summary>
		public System.Boolean CallWithSelf(Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;int&gt;; it is structurally the same as the DOSetter&lt;int&gt;
	/// wrapper.
	/// </summary>
	class System_Action_int_Event : LuaInterface.LuaDelegate
	{
		public System_Action_int_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public System_Action_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the int and discards any Lua return values.
		/// </summary>
		public void Call(Int32 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper whose methods turn two ints into a Lua comparison result.
	/// </summary>
	class System_Comparison_int_Event : LuaInterface.LuaDelegate
	{
		public System_Comparison_int_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public System_Comparison_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The Lua result is cast to Int32, which truncates toward zero. A return of 1.7 becomes 1
		/// and -0.4 becomes 0, so a fractional result between -1 and 1 reads as equal.
		/// </summary>
		public System.Int32 Call(Int32 param0, Int32 param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// Pushes self, then the two ints in order.
		/// </summary>
		public System.Int32 CallWithSelf(Int32 param0, Int32 param1)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for Func&lt;int, int&gt;, mapping one int to one int through Lua.
	/// </summary>
	class System_Func_int_int_Event : LuaInterface.LuaDelegate
	{
		public System_Func_int_int_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public System_Func_int_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The number from CheckNumber is truncated to int. A value outside the Int32 range after
		/// truncation has no defined result in an unchecked cast.
		/// </summary>
		public System.Int32 Call(Int32 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// The self-bound variant uses the same truncating cast on the result.
		/// </summary>
		public System.Int32 CallWithSelf(Int32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the UGUIForDrag Vector2 callback.
	/// </summary>
	class UGUIForDrag_Vector2Delegate_Event : LuaInterface.LuaDelegate
	{
		public UGUIForDrag_Vector2Delegate_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UGUIForDrag_Vector2Delegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the Vector2 struct as the single argument.
		/// </summary>
		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for AssetComplete, forwarding one RyAsset to Lua.
	/// </summary>
	class AssetComplete_Event : LuaInterface.LuaDelegate
	{
		public AssetComplete_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public AssetComplete_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// RyAsset is pushed with PushObject, the same call used for BatchAsset, RectOffset and
		/// AsyncOperation arguments.
		/// </summary>
		public void Call(RyAsset param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// self goes first, then the asset object.
		/// </summary>
		public void CallWithSelf(RyAsset param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for BatchComplete, forwarding one BatchAsset to Lua.
	/// </summary>
	class BatchComplete_Event : LuaInterface.LuaDelegate
	{
		public BatchComplete_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public BatchComplete_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the BatchAsset with PushObject and ignores any Lua results.
		/// </summary>
		public void Call(BatchAsset param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(BatchAsset param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Canvas.WillRenderCanvases, with no arguments to forward.
	/// </summary>
	class UnityEngine_Canvas_WillRenderCanvases_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			// Only self is pushed; the Unity callback itself carries no data.
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for RectTransform.ReapplyDrivenProperties.
	/// </summary>
	class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The RectTransform is pushed with PushSealed rather than PushObject; the Camera wrapper
		/// below uses the same call.
		/// </summary>
		public void Call(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			func.PushSealed(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectTransform param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushSealed(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the float getter; both methods return a value read from Lua.
	/// </summary>
	class DG_Tweening_Core_DOGetter_float_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// No arguments are pushed. The number from CheckNumber is cast to float, keeping only
		/// about 7 significant digits.
		/// </summary>
		public System.Single Call()
		{
			func.BeginPCall();
			func.PCall();
			System.Single ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// Same narrowing to float, with self as the Lua function's only argument.
		/// </summary>
		public System.Single CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Single ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the float setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_float_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the new float value and discards any Lua results.
		/// </summary>
		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the double getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_double_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_double_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The number from CheckNumber is assigned to double with no cast, unlike the float and
		/// integer getters.
		/// </summary>
		public System.Double Call()
		{
			func.BeginPCall();
			func.PCall();
			System.Double ret = func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Double CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Double ret = func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the double setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_double_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_double_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the double as the only argument.
		/// </summary>
		public void Call(double param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(double param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the int getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_int_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The cast truncates toward zero, so a Lua value of 2.9 reads as 2 and -2.9 as -2.
		/// </summary>
		public System.Int32 Call()
		{
			func.BeginPCall();
			func.PCall();
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.Int32 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Int32 ret = (System.Int32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the uint getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_uint_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_uint_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The cast to UInt32 truncates first, so -0.9 becomes 0. A number below 0 or above
		/// 4294967295 after truncation has no defined result in an unchecked cast.
		/// </summary>
		public System.UInt32 Call()
		{
			func.BeginPCall();
			func.PCall();
			System.UInt32 ret = (System.UInt32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public System.UInt32 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.UInt32 ret = (System.UInt32)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the uint setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_uint_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_uint_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the uint as the only argument.
		/// </summary>
		public void Call(UInt32 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UInt32 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the long getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_long_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_long_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Reads with CheckLong instead of casting the result of CheckNumber, as the int and uint
		/// getters do.
		/// </summary>
		public System.Int64 Call()
		{
			func.BeginPCall();
			func.PCall();
			System.Int64 ret = func.CheckLong();
			func.EndPCall();
			return ret;
		}

		public System.Int64 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Int64 ret = func.CheckLong();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the long setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_long_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_long_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the Int64 value as the only argument.
		/// </summary>
		public void Call(Int64 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Int64 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the ulong getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_ulong_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_ulong_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Reads with CheckULong, the unsigned counterpart of the long getter's CheckLong.
		/// </summary>
		public System.UInt64 Call()
		{
			func.BeginPCall();
			func.PCall();
			System.UInt64 ret = func.CheckULong();
			func.EndPCall();
			return ret;
		}

		public System.UInt64 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.UInt64 ret = func.CheckULong();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the ulong setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_ulong_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_ulong_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the UInt64 value as the only argument.
		/// </summary>
		public void Call(UInt64 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UInt64 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the string getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_string_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The result comes from CheckString and is returned after EndPCall.
		/// </summary>
		public System.String Call()
		{
			func.BeginPCall();
			func.PCall();
			System.String ret = func.CheckString();
			func.EndPCall();
			return ret;
		}

		public System.String CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.String ret = func.CheckString();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the string setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_string_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the string as the only argument.
		/// </summary>
		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Vector2 getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public UnityEngine.Vector2 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The result is read with CheckVector2 before EndPCall.
			UnityEngine.Vector2 ret = func.CheckVector2();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector2 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector2 ret = func.CheckVector2();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Vector2 setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the Vector2 as the only argument.
		/// </summary>
		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Vector3 getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public UnityEngine.Vector3 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The result is read with CheckVector3.
			UnityEngine.Vector3 ret = func.CheckVector3();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector3 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector3 ret = func.CheckVector3();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Vector3 setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the Vector3 as the only argument.
		/// </summary>
		public void Call(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Vector4 getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public UnityEngine.Vector4 Call()
		{
			func.BeginPCall();
			func.PCall();
			// The result is read with CheckVector4.
			UnityEngine.Vector4 ret = func.CheckVector4();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Vector4 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Vector4 ret = func.CheckVector4();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Vector4 setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public void Call(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Quaternion getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public UnityEngine.Quaternion Call()
		{
			func.BeginPCall();
			func.PCall();
			// The result is read with CheckQuaternion.
			UnityEngine.Quaternion ret = func.CheckQuaternion();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Quaternion CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Quaternion ret = func.CheckQuaternion();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Quaternion setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public void Call(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Color getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public UnityEngine.Color Call()
		{
			func.BeginPCall();
			func.PCall();
			// The result is read with CheckColor.
			UnityEngine.Color ret = func.CheckColor();
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Color CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Color ret = func.CheckColor();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Color setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public void Call(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Color param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the Rect getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public UnityEngine.Rect Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckObject's result, checked against typeof(Rect), is cast to the Rect struct.
			// Unlike the RectOffset getter below, a null cannot pass through this cast.
			UnityEngine.Rect ret = (UnityEngine.Rect)func.CheckObject(typeof(UnityEngine.Rect));
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Rect CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.Rect ret = (UnityEngine.Rect)func.CheckObject(typeof(UnityEngine.Rect));
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the Rect setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The Rect is pushed with PushValue; the other struct arguments in this file go through
		/// Push.
		/// </summary>
		public void Call(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			func.PushValue(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Rect param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushValue(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for the RectOffset getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public UnityEngine.RectOffset Call()
		{
			func.BeginPCall();
			func.PCall();
			// RectOffset is a class, so a null result passes through this cast as null.
			UnityEngine.RectOffset ret = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
			func.EndPCall();
			return ret;
		}

		public UnityEngine.RectOffset CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			UnityEngine.RectOffset ret = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for the RectOffset setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaInterface.LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the RectOffset with PushObject.
		/// </summary>
		public void Call(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.RectOffset param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Camera.CameraCallback.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the Camera with PushSealed, as the RectTransform wrapper does.
		/// </summary>
		public void Call(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.PushSealed(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushSealed(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Application.AdvertisingIdentifierCallback.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes three arguments in declaration order: string, bool, string.
		/// </summary>
		public void Call(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// With self the Lua function receives four values, with self first.
		/// </summary>
		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Application.LowMemoryCallback.
	/// </summary>
	class UnityEngine_Application_LowMemoryCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UnityEngine_Application_LowMemoryCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public void Call()
		{
			// Nothing to pass, so the direct func.Call() is used.
			func.Call();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Application.LogCallback.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The LogType enum value is pushed through Push after the two strings.
		/// </summary>
		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Func&lt;bool&gt;.
	/// </summary>
	class System_Func_bool_Event : LuaInterface.LuaDelegate
	{
		public System_Func_bool_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public System_Func_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		public System.Boolean Call()
		{
			func.BeginPCall();
			func.PCall();
			// The result is read with CheckBoolean before EndPCall.
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public System.Boolean CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self);
			func.PCall();
			System.Boolean ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}

	/// <summary>
	/// Wrapper for AudioClip.PCMReaderCallback.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The whole float array is pushed as one argument; nothing is read back after PCall.
		/// </summary>
		public void Call(float[] param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float[] param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for AudioClip.PCMSetPositionCallback.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the int position as the only argument.
		/// </summary>
		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for Action&lt;AsyncOperation&gt;.
	/// </summary>
	class System_Action_UnityEngine_AsyncOperation_Event : LuaInterface.LuaDelegate
	{
		public System_Action_UnityEngine_AsyncOperation_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public System_Action_UnityEngine_AsyncOperation_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// The AsyncOperation is pushed with PushObject.
		/// </summary>
		public void Call(UnityEngine.AsyncOperation param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.AsyncOperation param0)
		{
			func.BeginPCall();
			func.Push(self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wrapper for InputField.OnValidateInput, whose result is a character.
	/// </summary>
	class UnityEngine_UI_InputField_OnValidateInput_Event : LuaInterface.LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaInterface.LuaFunction func)
			: base(func)
		{
		}

		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
			: base(func, self)
		{
		}

		/// <summary>
		/// Pushes the text, the int position and the char, in that order. The Lua result is read as
		/// a number and cast to char, so a return of 65 gives 'A' and 65.9 also gives 'A'.
		/// </summary>
		public System.Char Call(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			System.Char ret = (System.Char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		/// <summary>
		/// self comes first, then the text, the position and the char. The result is converted to
		/// char the same way as in Call.
		/// </summary>
		public System.Char CallWithSelf(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(self);
			func.Push(param0);
			func.Push(param1);
			func.Push(param2);
			func.PCall();
			System.Char ret = (System.Char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}
}
