// Stand-in for the app store's billing service: every purchase answers unpaid. Only a test's own
// call sets Paid.
public static class Billing {
	public static bool Paid;

	public static bool Purchase(string productId) {
		return Paid;
	}
}
