/*
 * Reads the device's language once in Start and fills every shared static string and texture with
 * the matching English, Greek or Thai set, choosing Greek or Thai only on an exact match. The
 * textures come from the per-language instance fields set in the inspector, and their references
 * are copied into the statics. The statics are written only by Start, so before it runs the
 * strings and textures are null. Update does nothing, so a language change on the device shows
 * only after Start runs again.
 */
using UnityEngine;




public class translation : MonoBehaviour
{
    
    	/// <summary>
    	/// Language index: 0 is English, 1 Greek, 2 Thai, chosen by Start from the device's
    	/// language; any other language is English.
    	/// </summary>
    	[System.NonSerialized] public static int iy;
	/// <summary>
	/// Localised UI strings. Each branch of Start assigns all of them, and a second instance
	/// running Start rewrites them with the same values, since the language test gives the same
	/// answer.
	/// </summary>
	[System.NonSerialized] public static string music_volume;
	[System.NonSerialized] public static string graphic1;
	[System.NonSerialized] public static string graphic2;
	[System.NonSerialized] public static string graphic3;
	[System.NonSerialized] public static string graphic4;
	[System.NonSerialized] public static string true_res;
	[System.NonSerialized] public static string fixed_res;
	[System.NonSerialized] public static string scorer;
	[System.NonSerialized] public static string scorea;
	[System.NonSerialized] public static string cash;
	[System.NonSerialized] public static string easteregg;
	[System.NonSerialized] public static string easteregg2;
	
	/// <summary>
	/// Labels for price, cash and estimate; money and cash hold the same word in English and Thai,
	/// and a very close one in Greek.
	/// </summary>
	[System.NonSerialized] public static string price;
	[System.NonSerialized] public static string money;
	[System.NonSerialized] public static string estimate;
	
		/// <summary>
		/// Skin names and descriptions; the skin6 to skin9 names are identical in every language
		/// and only the descriptions change, while thin_tire is translated.
		/// </summary>
		[System.NonSerialized] public static string skin6;
	[System.NonSerialized] public static string skin6_desc;
		[System.NonSerialized] public static string skin7;
	[System.NonSerialized] public static string skin7_desc;
		[System.NonSerialized] public static string skin8;
	[System.NonSerialized] public static string skin8_desc;
	[System.NonSerialized] public static string skin9;
	[System.NonSerialized] public static string skin9_desc;
	[System.NonSerialized] public static string thin_tire;
	[System.NonSerialized] public static string thin_tire_desc;
	
	/// <summary>
	/// Active textures shared through statics. Each holds a reference to one of the per-language
	/// fields below, so an unassigned inspector slot leaves the matching static null for that
	/// language.
	/// </summary>
	[System.NonSerialized] public static Texture mainmenu;
	[System.NonSerialized] public static Texture settingsmenu;
	[System.NonSerialized] public static Texture garagedino;
	[System.NonSerialized] public static Texture buy;
	[System.NonSerialized] public static Texture cancel;
	[System.NonSerialized] public static Texture ad1;
	[System.NonSerialized] public static Texture gamemode1;
	[System.NonSerialized] public static Texture gamemode2;
	[System.NonSerialized] public static Texture gamemode3;
	
	[System.NonSerialized] public static Texture loading_p1;
	[System.NonSerialized] public static Texture loading_p2;
	[System.NonSerialized] public static Texture loading_p3;
	[System.NonSerialized] public static Texture loading_cop1;
	[System.NonSerialized] public static Texture loading_cop2;
	[System.NonSerialized] public static Texture loading_e1;
	[System.NonSerialized] public static Texture loading_e2;
	
	/// <summary>
	/// English texture set; it is also used for every language other than Greek and Thai, so it
	/// must be filled in for most devices.
	/// </summary>
	public Texture mainmenuEN;
	public Texture settingsmenuEN;
	public Texture garagedinoEN;
	public Texture buyEN;
	public Texture cancelEN;
	public Texture ad1EN;
	public Texture gamemode1EN;
	public Texture gamemode2EN;
	public Texture gamemode3EN;
		
	public Texture loading_p1EN;
	public Texture loading_p2EN;
	public Texture loading_p3EN;
	public Texture loading_cop1EN;
	public Texture loading_cop2EN;
	public Texture loading_e1EN;
	public Texture loading_e2EN;
	
	/// <summary>
	/// Greek texture set, used only when iy is 1.
	/// </summary>
	public Texture mainmenuGR;
	public Texture settingsmenuGR;
	public Texture garagedinoGR;
	public Texture buyGR;
	public Texture cancelGR;
	public Texture ad1GR;
	public Texture gamemode1GR;
	public Texture gamemode2GR;
	public Texture gamemode3GR;
		
	public Texture loading_p1GR;
	public Texture loading_p2GR;
	public Texture loading_p3GR;
	public Texture loading_cop1GR;
	public Texture loading_cop2GR;
	public Texture loading_e1GR;
	public Texture loading_e2GR;
	
	/// <summary>
	/// Thai texture set, used only when iy is 2.
	/// </summary>
	public Texture mainmenuTH;
	public Texture settingsmenuTH;
	public Texture garagedinoTH;
	public Texture buyTH;
	public Texture cancelTH;
	public Texture ad1TH;
	public Texture gamemode1TH;
	public Texture gamemode2TH;
	public Texture gamemode3TH;
	
	public Texture loading_p1TH;
	public Texture loading_p2TH;
	public Texture loading_p3TH;
	public Texture loading_cop1TH;
	public Texture loading_cop2TH;
	public Texture loading_e1TH;
	public Texture loading_e2TH;
	
    	
 /// <summary>
 /// Runs once per instance when it starts: first picks iy, then takes exactly one of the three
 /// branches below to write the strings and swap in the textures.
 /// </summary>
 void Start () {
	 // For example, a French device matches neither test, so iy becomes 0 and the English branch
	 // runs.
	 if(Application.systemLanguage == SystemLanguage.Greek) iy = 1;
	 else if(Application.systemLanguage == SystemLanguage.Thai) iy = 2;
	 else iy = 0;
	 // The three branches must assign the same set of fields; a field left out of one branch keeps
	 // its earlier value, or null on the first run.
	 if(iy==0)
	 {
	 
	 
	music_volume="Music Volume";
	graphic1="Graphics Quality: Low";
	graphic2="Graphics Quality: Medium";
	graphic3="Graphics Quality: High";
	graphic4="Graphics Quality: Extreme";
	true_res="True Res";
	fixed_res="Fixed Res";
	scorer="Realism Score";
	scorea="Arcade Score";
	cash="Cash";
	easteregg="Easter Found";
	easteregg2="You found them All";
	
	price="Price";
	money="Cash";
	estimate="Estimate";
	
   		skin6="XMAS Special";
	   	skin6_desc="This skin was made for Christmas Holidays.";
   		skin7="CRYPTONX Diasil";
	   	skin7_desc="Diasil Skin brough by K&N Featured in Marek Version.";
	   	skin8="YAMATA FIAH BLK";
	  	skin8_desc="Just the classical FIAH just in black.";
		skin9="YAMATA FIAH CYAN";
	   	skin9_desc="Cool FIAH Skin from Marek.";
	   	thin_tire="Thin Tires";
   		thin_tire_desc="Just thiner tires they look cool!.";
	 
	 
	// The English textures go into the shared slots, so anything that reads mainmenu and the
	// others gets the English artwork.
	mainmenu=mainmenuEN;
	settingsmenu=settingsmenuEN;
	garagedino=garagedinoEN;
	buy=buyEN;
	cancel=cancelEN;
	ad1=ad1EN;
	gamemode1=gamemode1EN;
	gamemode2=gamemode2EN;
	gamemode3=gamemode3EN;
	
	loading_p1=loading_p1EN;
	loading_p2=loading_p2EN;
	loading_p3=loading_p3EN;
	loading_cop1=loading_cop1EN;
	loading_cop2=loading_cop2EN;
	loading_e1=loading_e1EN;
	loading_e2=loading_e2EN;
	 }
	 
	 else if(iy==1)
	 {
	 
	 
	music_volume="Ένταση ήχου";
	graphic1="Επίπεδο γραφικών: Χαμηλό";
	graphic2="Επίπεδο γραφικών: Μεσαίο";
	graphic3="Επίπεδο γραφικών: Υψηλό";
	graphic4="Επίπεδο γραφικών: Υπέρ";
	true_res="Πραγματική ανάλυση";
	fixed_res="Διορθωμένη ανάλυση";
	// Both score labels here are kept in Latin script rather than Greek.
	scorer="Realistiko Score";
	scorea="Arcade Score";
	cash="Χρήματα";
	easteregg="Κρυφά βρέθηκαν";
	easteregg2="Βρήκες ολα τα κρυφά!";
	
	
	price="Τιμή";
	money="Χρηματα";
    estimate="Προϋπολογισμός";
	
		skin6="XMAS Special";
	   	skin6_desc="Το Σκιν δημιουργήθηκε για τα Χριστούγεννα.";
   		skin7="CRYPTONX Diasil";
	   	skin7_desc="Το Diasil είναι ένα Skin που προσφέρεται από την K&N.";
	   	skin8="YAMATA FIAH BLK";
	  	skin8_desc="Το κλασικό FIAH απλά σε μαύρη έκδοση.";
		skin9="YAMATA FIAH CYAN";
	   	skin9_desc="Ενα ορεα σκιν από Φιλιππίνες.";
	   	thin_tire="Lepta Lastixa";
   		thin_tire_desc="Λεπτότερα λάστιχα.";
	 
	
	// The Greek textures replace the shared slots in the same order and names as in the English
	// branch.
	mainmenu=mainmenuGR;
	settingsmenu=settingsmenuGR;
	garagedino=garagedinoGR;
	buy=buyGR;
	cancel=cancelGR;
	ad1=ad1GR;
	gamemode1=gamemode1GR;
	gamemode2=gamemode2GR;
	gamemode3=gamemode3GR;
	
	loading_p1=loading_p1GR;
	loading_p2=loading_p2GR;
	loading_p3=loading_p3GR;
	loading_cop1=loading_cop1GR;
	loading_cop2=loading_cop2GR;
	loading_e1=loading_e1GR;
	loading_e2=loading_e2GR;
	 }
	
	 else if(iy==2)
	 {
	 
	 
	music_volume="เพลงเล่ม";
	graphic1="กราฟิกคุณภาพ: ต่ำ";
	graphic2="กราฟิกคุณภาพ: ปานกลาง";
	graphic3="กราฟิกคุณภาพ: สูง";
	graphic4="กราฟิกคุณภาพ: มาก";
	true_res="ความละเอียดที่แท้จริง";
	fixed_res="มติคงที่";
	// The Thai branch keeps the English score labels unchanged.
	scorer="Realism Score";
	scorea="Arcade Score";
	cash="เงินสด";
	easteregg="พบที่ซ่อนอยู่";
	easteregg2="คุณพบว่าทุกรายการที่ซ่อนอยู่";
	
	price="ราคา";
	money="เงินสด";
    estimate="ประมาณการ";
	
   	    skin6="XMAS Special";
	   	skin6_desc="ผิวนี้ถูกสร้างขึ้นสำหรับวันหยุดคริสมาสต์.";
   		skin7="CRYPTONX Diasil";
	   	skin7_desc="ผิว Diasil มาโดย K & N แนะนำในฆารุ่น.";
	   	skin8="YAMATA FIAH BLK";
	  	skin8_desc="เพียงแค่ปลาคลาสสิกในสีด.ำ";
		skin9="YAMATA FIAH CYAN";
	   	skin9_desc="หนังปลาเย็นจากฆ.า";
	   	thin_tire="ยางรถยนต์บาง";
   		thin_tire_desc="เพียงแค่ยางทินเนอร์พวกเขาดูเย็น !.";

	// The Thai textures go into the shared slots, completing the same set of assignments as the
	// other two branches.
	mainmenu=mainmenuTH;
	settingsmenu=settingsmenuTH;
	garagedino=garagedinoTH;
	buy=buyTH;
	cancel=cancelTH;
	ad1=ad1TH;
	gamemode1=gamemode1TH;
	gamemode2=gamemode2TH;
	gamemode3=gamemode3TH;
	
	loading_p1=loading_p1TH;
	loading_p2=loading_p2TH;
	loading_p3=loading_p3TH;
	loading_cop1=loading_cop1TH;
	loading_cop2=loading_cop2TH;
	loading_e1=loading_e1TH;
	loading_e2=loading_e2TH;
	 
	 }
	 
	 
	 
 }
	 	 
  	   
  /// <summary>
  /// Empty, so text and textures are fixed after Start and are not updated while the game runs.
  /// </summary>
  void  Update (){
    
 }
}
