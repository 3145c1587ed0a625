namespace StandIn.JavaSide {
	public static class DatePicker {
		internal static void Register () {}
	}
}
