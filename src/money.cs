// The player's balances: money1 is cash, crystal1 diamonds.
public class money {
	public static int money1;
	public static int crystal1;
}
