/// <summary>
/// Static game state, so values carry over between input lines and tests.
/// </summary>
public class SaveManager {
	public static int en1, en2, en3, en4, en5, en6, optiontype, dogtype, foodpercentage, toypercentage, bathpercentage, sleeppercentage;
}
