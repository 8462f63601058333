/*
 * Sends analytics hits through a GoogleAnalyticsV3 component, pairing a LogScreen call with a
 * LogEvent call under the category "SCENES" and the value 1. Most methods build the event action
 * from a fixed tag plus the user and id read from saveClass.gamesaver, so both fields must be
 * assigned before any of them is called. The four help methods instead choose their strings from
 * the static Grid.CategoryNum and send no user or id; a value with no branch sends nothing at all.
 * No state is kept between calls, so the methods can run in any order and any number of times.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using LitJson;



/// <summary>
/// Public parameterless void methods like these can be bound to UnityEvent callbacks such as a
/// Button's OnClick in the Inspector; nothing in this class calls its own methods.
/// </summary>
public class omoomiAnalytic : MonoBehaviour {
	/// <summary>
	/// Public, so Unity serializes it and it can be set in the Inspector. Every method dereferences
	/// it, so if it is left unassigned the first call throws NullReferenceException and nothing is
	/// sent.
	/// </summary>
	public GoogleAnalyticsV3 googleAnalytics;
	/// <summary>
	/// Read on every call and never written here, so a change to gamesaver's user or id made
	/// elsewhere shows up in the very next event.
	/// </summary>
	public onone saveClass;

	public void omoomi  ()
	{
		// LogScreen runs before the action string for LogEvent is built. If saveClass or its
		// gamesaver is null, the screen hit has already gone out when the concatenation throws,
		// and no event follows it.
		googleAnalytics.LogScreen ("OMOOMI");
		// With user 7 and id 42 the action becomes "OMOOMI USER= 7 RANDOM= 42". A null user or id
		// is joined as empty text, giving "USER=  RANDOM= ". The label stays fixed per method,
		// while the action carries the per-user part.
		googleAnalytics.LogEvent("SCENES", "OMOOMI USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "OMOOMI", 1);
	}

	public void tarane  ()
	{
		googleAnalytics.LogScreen ("TARANE");
		googleAnalytics.LogEvent("SCENES", "TARANE USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "TARANE", 1);
	}
	public void varzeshi  ()
	{
		googleAnalytics.LogScreen ("VARZESHI");
		googleAnalytics.LogEvent("SCENES", "VARZESHI USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "VARZESHI", 1);
	}
	public void irangardi  ()
	{
		googleAnalytics.LogScreen ("IRAN GARDI");
		googleAnalytics.LogEvent("SCENES", "IRAN GARDI USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "IRAN GARDI", 1);
	}
	public void zarbolmasal  ()
	{
		googleAnalytics.LogScreen ("ZARBOLMASAL");
		googleAnalytics.LogEvent("SCENES", "IZARBOLMASAL USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "ZARBOLMASAL", 1);
	}
	public void English  ()
	{
		googleAnalytics.LogScreen ("ENGLISH");
		// This method and the next three put two spaces before USER=, so an exact-text filter on
		// these actions must include the double space.
		googleAnalytics.LogEvent("SCENES", "ENGLISH  USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "ENGLISH", 1);
	}
	public void Cinema  ()
	{
		googleAnalytics.LogScreen ("CINEMA");
		googleAnalytics.LogEvent("SCENES", "CINEMA  USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "CINEMA", 1);
	}
	public void University  ()
	{
		googleAnalytics.LogScreen ("University");
		googleAnalytics.LogEvent("SCENES", "University  USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "University", 1);
	}
	public void Mazhabi ()
	{
		googleAnalytics.LogScreen ("Mazhabi");
		googleAnalytics.LogEvent("SCENES", "Mazhabi  USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "Mazhabi", 1);
	}

	public void onlineLevel  ()
	{
		googleAnalytics.LogScreen ("ONLINE LEVEL");
		googleAnalytics.LogEvent("SCENES", "ONLINE LEVEL USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "ONLINE LEVEL", 1);
	}
	public void store  ()
	{
		googleAnalytics.LogScreen ("STORE (FOROOSHGAH)");
		// Screen name and action use "STORE (FOROOSHGAH)" while the label is only "FOROOSHGAH", so
		// a filter on the label must use the shorter form.
		googleAnalytics.LogEvent("SCENES", "STORE (FOROOSHGAH) USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "FOROOSHGAH", 1);
	}
	public void ranking  ()
	{
		googleAnalytics.LogScreen ("RANKING");
		googleAnalytics.LogEvent("SCENES", "RANKING USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "RANKING", 1);
	}
	public void varzeshiUnlock ()
	{
		googleAnalytics.LogScreen ("Unlock Varzeshi");
		// The unlock methods start their screen names with mixed-case "Unlock" while their actions
		// and most labels use upper-case "UNLOCK", so matching screens to events needs care with
		// case.
		googleAnalytics.LogEvent("SCENES", "UNLOCK VARZESHI USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "UNLOCK VARZESHI", 1);
	}
	public void iranGardiUnlock ()
	{
		googleAnalytics.LogScreen ("Unlock IranGari");
		googleAnalytics.LogEvent("SCENES", "UNLOCK IRAN GARDI USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "UNLOCK IRAN GARDI", 1);
	}
	public void zarbolmasalUnlock ()
	{
		googleAnalytics.LogScreen ("Unlock Zarbolmasal");
		// The label here is just "UNLOCK " with a trailing space, which tells this event apart
		// from the other unlocks only through its action text.
		googleAnalytics.LogEvent("SCENES", "UNLOCK Zarbolmasal USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "UNLOCK ", 1);
	}
	public void englishUnlock ()
	{
		googleAnalytics.LogScreen ("Unlock English");
		googleAnalytics.LogEvent("SCENES", "UNLOCK English USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "UNLOCK English", 1);
	}
	public void UNIVERSITYUnlock ()
	{
		googleAnalytics.LogScreen ("Unlock UNIVERSITY");
		googleAnalytics.LogEvent("SCENES", "UNLOCK UNIVERSITY USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "UNLOCK UNIVERSITY", 1);
	}
	public void cinemaUnlock ()
	{
		googleAnalytics.LogScreen ("Unlock CINEMA");
		googleAnalytics.LogEvent("SCENES", "UNLOCK CINEMA USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "UNLOCK CINEMA", 1);
	}
	public void UpdateDoronBarnamei ()
	{
		googleAnalytics.LogScreen ("UpdateDoronBarnamei");
		googleAnalytics.LogEvent("SCENES", "UPDATE DAROON BARNAME USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "UPDATE DAROON BARNAME", 1);
	}
	public void FreeBaloot ()
	{
		googleAnalytics.LogScreen ("FreeBaloot");
		// The label "GIFT CODE " is the same string GifCode sends, so the two methods are told
		// apart only by screen name and action.
		googleAnalytics.LogEvent("SCENES", "FreeBaloot USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "GIFT CODE ", 1);
	}
	public void GifCode ()
	{
		googleAnalytics.LogScreen ("GIFT CODE");
		googleAnalytics.LogEvent("SCENES", "GIFT CODE USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "GIFT CODE ", 1);
	}
	public void PanelToseDahandegan ()
	{
		googleAnalytics.LogScreen ("Sazandegan Game");
		// From here on most labels end in a space. That space is part of the string sent, so a
		// lookup by label has to include it.
		googleAnalytics.LogEvent("SCENES", "Sazandegan Game USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "Sazandegan Game ", 1);
	}
	public void doublePrizeVideo  ()
	{
		googleAnalytics.LogScreen ("Video Double");
		googleAnalytics.LogEvent("SCENES", "Video Double USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "Video Double ", 1);
	}
	public void btn30SecAdded ()
	{
		googleAnalytics.LogScreen ("BTN 30 SEC");
		// Screen name, action tag and label all carry the same text, apart from the trailing space
		// on the label.
		googleAnalytics.LogEvent("SCENES", "BTN 30 SEC USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "BTN 30 SEC ", 1);
	}
	public void storeWinPanel ()
	{
		googleAnalytics.LogScreen ("Store Win Btn");
		googleAnalytics.LogEvent("SCENES", "Store Win Btn USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "Store Win Btn ", 1);
	}
	public void rankingWinPanelLeague ()
	{
		googleAnalytics.LogScreen ("Ranking Win Panel");
		googleAnalytics.LogEvent("SCENES", "Ranking Win Panel USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "Ranking Win Panel ", 1);
	}
		
	public void updateFreeBaloot ()
	{
		googleAnalytics.LogScreen ("Update In FreeBaloot");
		googleAnalytics.LogEvent("SCENES", "Update In FreeBaloot USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "Update In FreeBaloot ", 1);
	}
	public void LeagueLvl  ()
	{
		googleAnalytics.LogScreen ("LeagueLvl");
		// Sent when the method is called, with no check of Grid.CategoryNum; the help methods
		// below use the value 10 for their league branch.
		googleAnalytics.LogEvent("SCENES", "LeagueLvl USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "LeagueLvl ", 1);
	}
	public void askBtnFriend ()
	{
		googleAnalytics.LogScreen ("askBtnFriend");
		googleAnalytics.LogEvent("SCENES", "askBtnFriend USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "askBtnFriend ", 1);
	}
	public void shareJayeze ()
	{
		googleAnalytics.LogScreen ("shareJayeze");
		googleAnalytics.LogEvent("SCENES", "shareJayeze USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "shareJayeze ", 1);
	}
	public void share  ()
	{
		googleAnalytics.LogScreen ("share");
		googleAnalytics.LogEvent("SCENES", "share USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "share ", 1);
	}
	public void buyBalootCore  ()
	{
		googleAnalytics.LogScreen ("buyBalootCore");
		googleAnalytics.LogEvent("SCENES", "buyBalootCore USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "buyBalootCore ", 1);
	}
	public void hazfHorofBtn  ()
	{
		googleAnalytics.LogScreen ("hazfHorofBtn");
		googleAnalytics.LogEvent("SCENES", "hazfHorofBtn USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "hazfHorofBtn ", 1);
	}
	public void hazfHorofBtnVideo  ()
	{
		googleAnalytics.LogScreen ("hazfHorofBtnVideo");
		googleAnalytics.LogEvent("SCENES", "hazfHorofBtnVideo USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "hazfHorofBtnVideo ", 1);
	}
	public void video50Baloot  ()
	{
		googleAnalytics.LogScreen ("Video50Baloot");
		googleAnalytics.LogEvent("SCENES", "Video50Baloot USER= "+saveClass.gamesaver.user+" RANDOM= "+saveClass.gamesaver.id, "Video50Baloot ", 1);
	}
	/// <summary>
	/// Picks screen name, action and label from Grid.CategoryNum. The values 0 to 8 and 10 each
	/// have a branch; any other value, such as 9 or -1, sends nothing. For example, CategoryNum 3
	/// sends screen "KALAME HELP IRANGARDI" with the label "IRANGARDI".
	/// </summary>
	public void kalameHelp  ()
	{
		// Each branch tests one exact value, so a call sends at most one screen and event pair.
		// The static field is read at the moment of the call, so the result depends on its current
		// value.
		if(Grid.CategoryNum==0)
		{
			googleAnalytics.LogScreen ("KALAME HELP OMOMI");
			// Unlike the scene methods above, the action here is a fixed string with no user or
			// id, so these events cannot be tied to a player.
			googleAnalytics.LogEvent("SCENES", "KALAME HELP OMOMI", "KALAME HELP OMOMI ", 1);
		}
		else if(Grid.CategoryNum==1)
		{
			googleAnalytics.LogScreen ("KALAME HELP TARANE");
			googleAnalytics.LogEvent("SCENES", "KALAME HELP TARANE", "KALAME HELP TARANE", 1);
		}
		else if(Grid.CategoryNum==2)
		{
			googleAnalytics.LogScreen ("KALAME HELP VARZESHI");
			googleAnalytics.LogEvent("SCENES", "KALAME HELP VARZESHI", "KALAME HELP VARZESHI ", 1);
		}
		else if(Grid.CategoryNum==3)
		{
			googleAnalytics.LogScreen ("KALAME HELP IRANGARDI");
			googleAnalytics.LogEvent("SCENES", "KALAME HELP IRANGARDI", "IRANGARDI", 1);
		}
		else if(Grid.CategoryNum==4)
		{
			googleAnalytics.LogScreen ("KALAME HELP ONLINE");
			googleAnalytics.LogEvent("SCENES", "KALAME HELP ONLINE", "KALAME HELP ONLINE ", 1);
		}
		else if(Grid.CategoryNum==5)
		{
			googleAnalytics.LogScreen ("KALAME HELP ZARBOLMASAL");
			googleAnalytics.LogEvent("SCENES", "KALAME HELP ZARBOLMASAL", "KALAME HELP ZARBOLMASAL", 1);
		}
		else if(Grid.CategoryNum==6)
		{
			googleAnalytics.LogScreen ("KALAME HELP ENGLISH");
			googleAnalytics.LogEvent("SCENES", "KALAME HELP ENGLISH", "KALAME HELP ENGLISH ", 1);
		}
		else if(Grid.CategoryNum==7)
		{
			googleAnalytics.LogScreen ("KALAME HELP CINEMA");
			googleAnalytics.LogEvent("SCENES", "KALAME HELP CINEMA", "KALAME HELP CINEMA", 1);
		}
		else if(Grid.CategoryNum==8)
		{
			googleAnalytics.LogScreen ("KALAME HELP UNIVERSITY");
			googleAnalytics.LogEvent("SCENES", "KALAME HELP UNIVERSITY", "KALAME HELP UNIVERSITY", 1);
		}
		else if (Grid.CategoryNum==10) {
			googleAnalytics.LogScreen ("KALAME HELP LEAGUE LVL");
			googleAnalytics.LogEvent("SCENES", "KALAME HELP LEAGUE LVL", "KALAME HELP LEAGUE LVL", 1);
		}
	}
	/// <summary>
	/// Same dispatch as kalameHelp but only for 0 through 8. A CategoryNum of 10, or any value
	/// outside that range, logs nothing.
	/// </summary>
	public void harfHelp  ()
	{
		if(Grid.CategoryNum==0)
		{
			googleAnalytics.LogScreen ("HARF HELP OMOMI");
			googleAnalytics.LogEvent("SCENES", "HARF HELP OMOMI", "HARF HELP OMOMI ", 1);
		}
		else if(Grid.CategoryNum==1)
		{
			googleAnalytics.LogScreen ("HARF HELP TARANE");
			googleAnalytics.LogEvent("SCENES", "HARF HELP TARANE", "HARF HELP TARANE", 1);
		}
		else if(Grid.CategoryNum==2)
		{
			googleAnalytics.LogScreen ("HARF HELP VARZESHI");
			googleAnalytics.LogEvent("SCENES", "HARF HELP VARZESHI", "HARF HELP VARZESHI ", 1);
		}
		else if(Grid.CategoryNum==3)
		{
			googleAnalytics.LogScreen ("HARF HELP IRANGARDI");
			// The label for this case leaves out the word HELP and is sent as "HARF IRANGARDI",
			// while the screen name and action keep it.
			googleAnalytics.LogEvent("SCENES", "HARF HELP IRANGARDI", "HARF IRANGARDI", 1);
		}
		else if(Grid.CategoryNum==4)
		{
			googleAnalytics.LogScreen ("HARF HELP ONLINE");
			googleAnalytics.LogEvent("SCENES", "HARF HELP ONLINE", "HARF HELP ONLINE ", 1);
		}
		else if(Grid.CategoryNum==5)
		{
			googleAnalytics.LogScreen ("HARF HELP ZARBOLMASAL");
			googleAnalytics.LogEvent("SCENES", "HARF HELP ZARBOLMASAL", "HARF HELP ZARBOLMASAL", 1);
		}
		else if(Grid.CategoryNum==6)
		{
			googleAnalytics.LogScreen ("HARF HELP ENGLISH");
			googleAnalytics.LogEvent("SCENES", "HARF HELP ENGLISH", "HARF HELP ENGLISH ", 1);
		}
		else if(Grid.CategoryNum==7)
		{
			googleAnalytics.LogScreen ("HARF HELP CINEMA");
			googleAnalytics.LogEvent("SCENES", "HARF HELP CINEMA", "HARF HELP CINEMA", 1);
		}
		else if(Grid.CategoryNum==8)
		{
			googleAnalytics.LogScreen ("HARF HELP UNIVERSITY");
			googleAnalytics.LogEvent("SCENES", "HARF HELP UNIVERSITY", "HARF HELP UNIVERSITY", 1);
		}
	}
	/// <summary>
	/// Covers 0 through 8 plus 10, the same set as kalameHelp. Any other CategoryNum returns
	/// without a call to googleAnalytics.
	/// </summary>
	public void sarnakhHelp  ()
	{
		if(Grid.CategoryNum==0)
		{
			googleAnalytics.LogScreen ("SARNAKH HELP OMOMI");
			googleAnalytics.LogEvent("SCENES", "SARNAKH HELP OMOMI", "SARNAKH HELP OMOMI ", 1);
		}
		else if(Grid.CategoryNum==1)
		{
			googleAnalytics.LogScreen ("SARNAKH HELP TARANE");
			googleAnalytics.LogEvent("SCENES", "SARNAKH HELP TARANE", "SARNAKH HELP TARANE", 1);
		}
		else if(Grid.CategoryNum==2)
		{
			googleAnalytics.LogScreen ("SARNAKH HELP VARZESHI");
			googleAnalytics.LogEvent("SCENES", "SARNAKH HELP VARZESHI", "SARNAKH HELP VARZESHI ", 1);
		}
		else if(Grid.CategoryNum==3)
		{
			googleAnalytics.LogScreen ("SARNAKH HELP IRANGARDI");
			// As in harfHelp, the label here leaves out HELP and reads "SARNAKH IRANGARDI".
			googleAnalytics.LogEvent("SCENES", "SARNAKH HELP IRANGARDI", "SARNAKH IRANGARDI", 1);
		}
		else if(Grid.CategoryNum==4)
		{
			googleAnalytics.LogScreen ("SARNAKH HELP ONLINE");
			googleAnalytics.LogEvent("SCENES", "SARNAKH HELP ONLINE", "SARNAKH HELP ONLINE ", 1);
		}
		else if(Grid.CategoryNum==5)
		{
			googleAnalytics.LogScreen ("SARNAKH HELP ZARBOLMASAL");
			googleAnalytics.LogEvent("SCENES", "SARNAKH HELP ZARBOLMASAL", "SARNAKH HELP ZARBOLMASAL", 1);
		}
		else if(Grid.CategoryNum==6)
		{
			googleAnalytics.LogScreen ("SARNAKH HELP ENGLISH");
			googleAnalytics.LogEvent("SCENES", "SARNAKH HELP ENGLISH", "SARNAKH HELP ENGLISH ", 1);
		}
		else if(Grid.CategoryNum==7)
		{
			googleAnalytics.LogScreen ("SARNAKH HELP CINEMA");
			googleAnalytics.LogEvent("SCENES", "SARNAKH HELP CINEMA", "SARNAKH HELP CINEMA", 1);
		}
		else if(Grid.CategoryNum==8)
		{
			// The strings for this case end in lower-case "university", so they differ by case
			// from the "UNIVERSITY" strings that kalameHelp and harfHelp send for the same
			// CategoryNum.
			googleAnalytics.LogScreen ("SARNAKH HELP university");
			googleAnalytics.LogEvent("SCENES", "SARNAKH HELP university", "SARNAKH HELP university", 1);
		}
		else if (Grid.CategoryNum==10) {
			googleAnalytics.LogScreen ("SARNAKH HELP LEAGUE LVL");
			googleAnalytics.LogEvent("SCENES", "SARNAKH HELP LEAGUE LVL", "SARNAKH HELP LEAGUE LVL", 1);
		}
	}
	/// <summary>
	/// Same dispatch as harfHelp, for CategoryNum 0 through 8 only. The word "Video" sits after
	/// SARNAKH in every string, so these hits stay separate from sarnakhHelp's.
	/// </summary>
	public void sarnakhHelpVideo  ()
	{
		if(Grid.CategoryNum==0)
		{
			googleAnalytics.LogScreen ("SARNAKH Video HELP OMOMI");
			googleAnalytics.LogEvent("SCENES", "SARNAKH Video HELP OMOMI", "SARNAKH Video HELP OMOMI ", 1);
		}
		else if(Grid.CategoryNum==1)
		{
			googleAnalytics.LogScreen ("SARNAKH Video HELP TARANE");
			googleAnalytics.LogEvent("SCENES", "SARNAKH Video HELP TARANE", "SARNAKH Video HELP TARANE", 1);
		}
		else if(Grid.CategoryNum==2)
		{
			googleAnalytics.LogScreen ("SARNAKH Video HELP VARZESHI");
			googleAnalytics.LogEvent("SCENES", "SARNAKH Video HELP VARZESHI", "SARNAKH Video HELP VARZESHI ", 1);
		}
		else if(Grid.CategoryNum==3)
		{
			googleAnalytics.LogScreen ("SARNAKH Video HELP IRANGARDI");
			// Again the label leaves out HELP and is sent as "SARNAKH Video IRANGARDI".
			googleAnalytics.LogEvent("SCENES", "SARNAKH Video HELP IRANGARDI", "SARNAKH Video IRANGARDI", 1);
		}
		else if(Grid.CategoryNum==4)
		{
			googleAnalytics.LogScreen ("SARNAKH Video HELP ONLINE");
			googleAnalytics.LogEvent("SCENES", "SARNAKH Video HELP ONLINE", "SARNAKH Video HELP ONLINE ", 1);
		}
		else if(Grid.CategoryNum==5)
		{
			googleAnalytics.LogScreen ("SARNAKH Video HELP ZARBOLMASAL");
			googleAnalytics.LogEvent("SCENES", "SARNAKH Video HELP ZARBOLMASAL", "SARNAKH Video HELP ZARBOLMASAL", 1);
		}
		else if(Grid.CategoryNum==6)
		{
			googleAnalytics.LogScreen ("SARNAKH Video HELP ENGLISH");
			googleAnalytics.LogEvent("SCENES", "SARNAKH Video HELP ENGLISH", "SARNAKH Video HELP ENGLISH ", 1);
		}
		else if(Grid.CategoryNum==7)
		{
			googleAnalytics.LogScreen ("SARNAKH Video HELP CINEMA");
			googleAnalytics.LogEvent("SCENES", "SARNAKH Video HELP CINEMA", "SARNAKH Video HELP CINEMA", 1);
		}
		else if(Grid.CategoryNum==8)
		{
			// The last branch; 10 and any other value fall through and the method returns without
			// sending anything.
			googleAnalytics.LogScreen ("SARNAKH Video HELP University");
			googleAnalytics.LogEvent("SCENES", "SARNAKH Video HELP University", "SARNAKH Video HELP University", 1);
		}
	}
}
