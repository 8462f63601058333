/*
 * Fills the scene's dialog, settings, update and reward labels once, in Awake, by passing fixed
 * text literals through Fa.faConvert and assigning the results to Text references set in the
 * Inspector. Awake runs before any Start, so scripts that read these labels later see the
 * converted text.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;

public class DialogText : MonoBehaviour
{
	public Text welcome;
	public Text Darkhast;
	public Text BezanBerim;
	public Text khatar;
	public Text Darkhast1;
	public Text retry;
	public Text khatar1;
	public Text Darkhast2;
	public Text ok;
	public Text notice;
	public Text Darkhast3;
	public Text yes;
	public Text no;
	public Text notice1;
	public Text Darkhast4;
	public Text cafe;
	public Text link;
	public Text notice5;
	public Text Darkhast5;
	public Text store;
	public Text cansel;
	public Text bashe;
	public Text freeBaloot;
	public Text Tabrik;
	public Text error;
	public Text request;
	public Text ConfirmButton;
	public Text setting;
	public Text Wait;

	// Use this for initialization
	void Awake ()
	{
		// The assignments run in order, so a Text reference left empty in the Inspector throws
		// here and stops every assignment after it. Only the fields written below get their text
		// from this method.
		error.text = Fa.faConvert("خطا!");
		request.text = Fa.faConvert("نام انتخابی باید بین 3 تا 15 حرف باشه");
		ConfirmButton.text=Fa.faConvert("حله");
		Wait.text=Fa.faConvert("لطفا منتظر بمانید...");
		setting.text=Fa.faConvert("تنظیمات");
		welcome.text=Fa.faConvert("خوش آمدید");
		Darkhast.text=Fa.faConvert("نام شریفتون؟");
		BezanBerim.text=Fa.faConvert("بزن بریم!");
		khatar.text=Fa.faConvert("خطا!");
		Darkhast1.text=Fa.faConvert("اینترنتت به مشکل خورده");
		retry.text=Fa.faConvert("تلاش مجدد");
		notice.text=Fa.faConvert("توجه");
		Darkhast3.text=Fa.faConvert("مطمئنی می خوای ما رو ترک کنی");
		yes.text=Fa.faConvert("آره");
		no.text=Fa.faConvert("نه");
		notice1.text=Fa.faConvert("توجه");
		Darkhast4.text=Fa.faConvert("بازیتو آپدیت کن 500 بلوط جایزه بگیر");
		cafe.text=Fa.faConvert("آپدیت از کافه بازار");
		link.text=Fa.faConvert("آپدیت از لینک مستقیم");
		freeBaloot.text=Fa.faConvert("500 بلوط جایزه آپدیت ، برو حال کن");
		bashe.text = Fa.faConvert(" حله");
		Tabrik.text = Fa.faConvert("تبریک");
	}
}
