/*
 * Declares the managed form of the Java DateSelector interface. Its members read a title resource
 * id, an error string and a completion flag, return the selected days as boxed longs and the
 * selected ranges as pairs, and get or set the selection. Other members select a long value,
 * produce display and content-description strings from a Context, and build a text input view.
 * Each Register attribute gives the Java method and JNI signature, plus a handler in
 * IDateSelectorInvoker that wraps Java implementations and routes Java calls to managed ones. The
 * type parameter S appears only as Java.Lang.Object, so the selection's actual type is left to the
 * caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Google.Android.Material.DatePicker {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']"
	[Register ("com/google/android/material/datepicker/DateSelector", "", "Google.Android.Material.DatePicker.IDateSelectorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"S"})]
	public partial interface IDateSelector : global::Android.OS.IParcelable {
		// Getter only, mapped to getDefaultTitleResId with signature ()I. The int is returned as
		// Java gives it, with no check here that it names an existing resource.
		int DefaultTitleResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='getDefaultTitleResId' and count(parameter)=0]"
			[Register ("getDefaultTitleResId", "()I", "GetGetDefaultTitleResIdHandler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")] get;
		}

		// Maps to getError, whose Java String arrives as a managed string; the property is
		// nullable, so callers must handle null, which the binding passes on unchanged.
		string? Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Ljava/lang/String;", "GetGetErrorHandler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")] get;
		}

		// Maps to isSelectionComplete with signature ()Z; the Java boolean comes back as bool, and
		// no managed state is kept between reads.
		bool IsSelectionComplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='isSelectionComplete' and count(parameter)=0]"
			[Register ("isSelectionComplete", "()Z", "GetIsSelectionCompleteHandler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")] get;
		}

		// Maps to getSelectedDays, whose raw java.util.Collection is exposed as an ICollection of
		// Java.Lang.Long. Each day is a boxed Java long, the same kind of value that Select and
		// IDateValidator.IsValid take as long.
		global::System.Collections.Generic.ICollection<global::Java.Lang.Long> SelectedDays {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='getSelectedDays' and count(parameter)=0]"
			[Register ("getSelectedDays", "()Ljava/util/Collection;", "GetGetSelectedDaysHandler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")] get;
		}

		// Maps to getSelectedRanges, whose Java collection is exposed as an ICollection of
		// AndroidX.Core.Util.Pair. The two ends of each pair are not typed on the managed side, so
		// callers read and cast them themselves.
		global::System.Collections.Generic.ICollection<global::AndroidX.Core.Util.Pair> SelectedRanges {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='getSelectedRanges' and count(parameter)=0]"
			[Register ("getSelectedRanges", "()Ljava/util/Collection;", "GetGetSelectedRangesHandler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")] get;
		}

		// Get and set map to two separate Java methods, getSelection and setSelection. The
		// setter's parameter is the type parameter S, erased to Object in (Ljava/lang/Object;)V,
		// so an object of any kind compiles here and is not checked on the managed side.
		global::Java.Lang.Object? Selection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='getSelection' and count(parameter)=0]"
			[Register ("getSelection", "()Ljava/lang/Object;", "GetGetSelectionHandler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='setSelection' and count(parameter)=1 and parameter[1][@type='S']]"
			[Register ("setSelection", "(Ljava/lang/Object;)V", "GetSetSelection_Ljava_lang_Object_Handler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='getDefaultThemeResId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDefaultThemeResId", "(Landroid/content/Context;)I", "GetGetDefaultThemeResId_Landroid_content_Context_Handler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")]
		int GetDefaultThemeResId (global::Android.Content.Context? context);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='getSelectionContentDescription' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSelectionContentDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetSelectionContentDescription_Landroid_content_Context_Handler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")]
		string? GetSelectionContentDescription (global::Android.Content.Context? context);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='getSelectionDisplayString' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSelectionDisplayString", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetSelectionDisplayString_Landroid_content_Context_Handler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")]
		string? GetSelectionDisplayString (global::Android.Content.Context? context);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='onCreateTextInputView' and count(parameter)=5 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='android.os.Bundle'] and parameter[4][@type='com.google.android.material.datepicker.CalendarConstraints'] and parameter[5][@type='com.google.android.material.datepicker.OnSelectionChangedListener&lt;S&gt;']]"
		[Register ("onCreateTextInputView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;Lcom/google/android/material/datepicker/CalendarConstraints;Lcom/google/android/material/datepicker/OnSelectionChangedListener;)Landroid/view/View;", "GetOnCreateTextInputView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Lcom_google_android_material_datepicker_CalendarConstraints_Lcom_google_android_material_datepicker_OnSelectionChangedListener_Handler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")]
		global::Android.Views.View? OnCreateTextInputView (global::Android.Views.LayoutInflater? layoutInflater, global::Android.Views.ViewGroup? textInputLayout, global::Android.OS.Bundle? bundle, global::Google.Android.Material.DatePicker.CalendarConstraints? calendarConstraints, global::Google.Android.Material.DatePicker.OnSelectionChangedListener? onSelectionChangedListener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='select' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("select", "(J)V", "GetSelect_JHandler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")]
		void Select (long value);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.datepicker']/interface[@name='DateSelector']/method[@name='setTextInputFormat' and count(parameter)=1 and parameter[1][@type='java.text.SimpleDateFormat']]"
		[Register ("setTextInputFormat", "(Ljava/text/SimpleDateFormat;)V", "GetSetTextInputFormat_Ljava_text_SimpleDateFormat_Handler:Google.Android.Material.DatePicker.IDateSelectorInvoker, 002_GoogleAndroidMaterialDatePicker")]
		void SetTextInputFormat (global::Java.Text.SimpleDateFormat? format);
	}
}
