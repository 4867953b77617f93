/*
 * Every frame, turns the saved per-level progress flags into level-select icons for levels 2 to
 * 60, each level having a lock, a Half and a Full sprite assigned in the Inspector. Update reads
 * the PlayerPrefs integer whose key is "Level" plus the two-digit level number. When it equals 1,
 * Update hides that level's lock, shows its Half and hides its Full, then switches the previous
 * level from Half to Full. Because the checks run in ascending order, a level ends the frame as
 * Full whenever the next level's flag is also 1, so in a continuous run of unlocked levels only
 * the last one shows Half. Sprites whose flags are not 1 are never written, so they keep whatever
 * alpha the scene gave them.
 */
using UnityEngine;

public class Chawal : MonoBehaviour {

	/// <summary>
	/// Lock icons for levels 2 to 60. Update only ever sets these to alpha 0, when the matching
	/// Level flag is 1, and nothing here sets one back to 1.
	/// </summary>
	public UISprite lock2; 
	public UISprite lock3; 
	public UISprite lock4; 
	public UISprite lock5; 
	public UISprite lock6; 
	public UISprite lock7; 
	public UISprite lock8; 
	public UISprite lock9; 
	public UISprite lock10; 
	public UISprite lock11; 
	public UISprite lock12;	
	public UISprite lock13; 
	public UISprite lock14; 
	public UISprite lock15; 
	public UISprite lock16; 
	public UISprite lock17; 
	public UISprite lock18;
	public UISprite lock19; 
	public UISprite lock20; 
	public UISprite lock21; 
	public UISprite lock22; 
	public UISprite lock23; 
	public UISprite lock24;
	public UISprite lock25; 
	public UISprite lock26; 
	public UISprite lock27; 
	public UISprite lock28; 
	public UISprite lock29; 
	public UISprite lock30;
	public UISprite lock31; 
	public UISprite lock32; 
	public UISprite lock33; 
	public UISprite lock34; 
	public UISprite lock35; 
	public UISprite lock36;
	public UISprite lock37; 
	public UISprite lock38; 
	public UISprite lock39; 
	public UISprite lock40; 
	public UISprite lock41; 
	public UISprite lock42;
	public UISprite lock43; 
	public UISprite lock44; 
	public UISprite lock45; 
	public UISprite lock46; 
	public UISprite lock47; 
	public UISprite lock48;
	public UISprite lock49; 
	public UISprite lock50; 
	public UISprite lock51; 
	public UISprite lock52; 
	public UISprite lock53; 
	public UISprite lock54;
	public UISprite lock55; 
	public UISprite lock56; 
	public UISprite lock57; 
	public UISprite lock58; 
	public UISprite lock59; 
	public UISprite lock60;


	/// <summary>
	/// Half icons. A level's Half ends a frame at alpha 1 when its own flag is 1 and the next
	/// level's flag is not, and at alpha 0 when the next level's flag is 1.
	/// </summary>
	public UISprite Half2; 
	public UISprite Half3; 
	public UISprite Half4; 
	public UISprite Half5; 
	public UISprite Half6; 
	public UISprite Half7; 
	public UISprite Half8; 
	public UISprite Half9; 
	public UISprite Half10; 
	public UISprite Half11; 
	public UISprite Half12;	
	public UISprite Half13; 
	public UISprite Half14; 
	public UISprite Half15; 
	public UISprite Half16; 
	public UISprite Half17; 
	public UISprite Half18;
	public UISprite Half19; 
	public UISprite Half20; 
	public UISprite Half21; 
	public UISprite Half22; 
	public UISprite Half23; 
	public UISprite Half24;
	public UISprite Half25; 
	public UISprite Half26; 
	public UISprite Half27; 
	public UISprite Half28; 
	public UISprite Half29; 
	public UISprite Half30;
	public UISprite Half31; 
	public UISprite Half32; 
	public UISprite Half33; 
	public UISprite Half34; 
	public UISprite Half35; 
	public UISprite Half36;
	public UISprite Half37; 
	public UISprite Half38; 
	public UISprite Half39; 
	public UISprite Half40; 
	public UISprite Half41; 
	public UISprite Half42;
	public UISprite Half43; 
	public UISprite Half44; 
	public UISprite Half45; 
	public UISprite Half46; 
	public UISprite Half47; 
	public UISprite Half48;
	public UISprite Half49; 
	public UISprite Half50; 
	public UISprite Half51; 
	public UISprite Half52; 
	public UISprite Half53; 
	public UISprite Half54;
	public UISprite Half55; 
	public UISprite Half56; 
	public UISprite Half57; 
	public UISprite Half58; 
	public UISprite Half59; 
	public UISprite Half60;


	/// <summary>
	/// Full icons, raised to alpha 1 by the next level's block, while a level's own block sets its
	/// Full to 0 first. Full60 is never raised because there is no check for a level after 60.
	/// </summary>
	public UISprite Full2; 
	public UISprite Full3; 
	public UISprite Full4; 
	public UISprite Full5; 
	public UISprite Full6; 
	public UISprite Full7; 
	public UISprite Full8; 
	public UISprite Full9; 
	public UISprite Full10; 
	public UISprite Full11; 
	public UISprite Full12;	
	public UISprite Full13; 
	public UISprite Full14; 
	public UISprite Full15; 
	public UISprite Full16; 
	public UISprite Full17; 
	public UISprite Full18;
	public UISprite Full19; 
	public UISprite Full20; 
	public UISprite Full21; 
	public UISprite Full22; 
	public UISprite Full23; 
	public UISprite Full24;
	public UISprite Full25; 
	public UISprite Full26; 
	public UISprite Full27; 
	public UISprite Full28; 
	public UISprite Full29; 
	public UISprite Full30;
	public UISprite Full31; 
	public UISprite Full32; 
	public UISprite Full33; 
	public UISprite Full34; 
	public UISprite Full35; 
	public UISprite Full36;
	public UISprite Full37; 
	public UISprite Full38; 
	public UISprite Full39; 
	public UISprite Full40; 
	public UISprite Full41; 
	public UISprite Full42;
	public UISprite Full43; 
	public UISprite Full44; 
	public UISprite Full45; 
	public UISprite Full46; 
	public UISprite Full47; 
	public UISprite Full48;
	public UISprite Full49; 
	public UISprite Full50; 
	public UISprite Full51; 
	public UISprite Full52; 
	public UISprite Full53; 
	public UISprite Full54;
	public UISprite Full55; 
	public UISprite Full56; 
	public UISprite Full57; 
	public UISprite Full58; 
	public UISprite Full59; 
	public UISprite Full60;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a level counts as
		// unlocked only when its key holds exactly 1; any other stored value leaves that level's
		// sprites untouched. All 59 lookups run on every frame, because no result is cached
		// between frames. Level 1 has no sprites and no check here.
		if (PlayerPrefs.GetInt("Level02")==1){

			// Level 2 is the first checked level, so this block has no earlier level to promote
			// and writes only level 2's own three sprites.
			lock2.alpha = 0;
			Half2.alpha = 1;
			Full2.alpha = 0;
		}
		// Each later block follows the same pattern for level n: lock n off, Half n on, Full n
		// off, then Half n-1 off and Full n-1 on. It must run after the block for level n-1, which
		// sets Half n-1 to 1, so that this block can override it within the same frame. If the
		// blocks were reordered, level n-1 would be left showing Half instead of Full.
		if (PlayerPrefs.GetInt("Level03")==1){
			
			// This block does not check the previous level's flag. If Level03 is 1 while Level02
			// is not, lock2 is never hidden, yet Full2 is still set to 1 below.
			lock3.alpha = 0;
			Half3.alpha = 1;
			Full3.alpha = 0;
			// Example: with Level02 and Level03 both 1, the Level02 block has just set Half2 to 1
			// and Full2 to 0. These two lines reverse that, so level 2 ends the frame as Full and
			// level 3 as Half.
			Half2.alpha = 0;
			Full2.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level04")==1){
			
			lock4.alpha = 0;
			Half4.alpha = 1;
			Full4.alpha = 0;
			Half3.alpha = 0;
			Full3.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level05")==1){
			
			lock5.alpha = 0;
			Half5.alpha = 1;
			Full5.alpha = 0;
			Half4.alpha = 0;
			Full4.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level06")==1){
			
			lock6.alpha = 0;
			Half6.alpha = 1;
			Full6.alpha = 0;
			Half5.alpha = 0;
			Full5.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level07")==1){
			
			lock7.alpha = 0;
			Half7.alpha = 1;
			Full7.alpha = 0;
			Half6.alpha = 0;
			Full6.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level08")==1){
			
			lock8.alpha = 0;
			Half8.alpha = 1;
			Full8.alpha = 0;
			Half7.alpha = 0;
			Full7.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level09")==1){
			
			lock9.alpha = 0;
			Half9.alpha = 1;
			Full9.alpha = 0;
			Half8.alpha = 0;
			Full8.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level10")==1){
			
			lock10.alpha = 0;
			Half10.alpha = 1;
			Full10.alpha = 0;
			Half9.alpha = 0;
			Full9.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level11")==1){
			lock11.alpha = 0;
			Half11.alpha = 1;
			Full11.alpha = 0;
			Half10.alpha = 0;
			Full10.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level12")==1){
			
			lock12.alpha = 0;
			Half12.alpha = 1;
			Full12.alpha = 0;
			Half11.alpha = 0;
			Full11.alpha = 1;
		}	
		if (PlayerPrefs.GetInt("Level13")==1){
			lock13.alpha = 0;
			Half13.alpha = 1;
			Full13.alpha = 0;
			Half12.alpha = 0;
			Full12.alpha = 1;
		}	
		if (PlayerPrefs.GetInt("Level14")==1){
			lock14.alpha = 0;
			Half14.alpha = 1;
			Full14.alpha = 0;
			Half13.alpha = 0;
			Full13.alpha = 1;
		}	
		if (PlayerPrefs.GetInt("Level15")==1){
			lock15.alpha = 0;
			Half15.alpha = 1;
			Full15.alpha = 0;
			Half14.alpha = 0;
			Full14.alpha = 1;
		}	
		if (PlayerPrefs.GetInt("Level16")==1){
			lock16.alpha = 0;
			Half16.alpha = 1;
			Full16.alpha = 0;
			Half15.alpha = 0;
			Full15.alpha = 1;
		}	
		if (PlayerPrefs.GetInt("Level17")==1){
			lock17.alpha = 0;
			Half17.alpha = 1;
			Full17.alpha = 0;
			Half16.alpha = 0;
			Full16.alpha = 1;
		}	if (PlayerPrefs.GetInt("Level18")==1){
			lock18.alpha = 0;
			Half18.alpha = 1;
			Full18.alpha = 0;
			Half17.alpha = 0;
			Full17.alpha = 1;
		}	if (PlayerPrefs.GetInt("Level19")==1){
			lock19.alpha = 0;
			Half19.alpha = 1;
			Full19.alpha = 0;
			Half18.alpha = 0;
			Full18.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level20")==1){
			lock20.alpha = 0;
			Half20.alpha = 1;
			Full20.alpha = 0;
			Half19.alpha = 0;
			Full19.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level21")==1){
			lock21.alpha = 0;
			Half21.alpha = 1;
			Full21.alpha = 0;
			Half20.alpha = 0;
			Full20.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level22")==1){
			lock22.alpha = 0;
			Half22.alpha = 1;
			Full22.alpha = 0;
			Half21.alpha = 0;
			Full21.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level23")==1){
			lock23.alpha = 0;
			Half23.alpha = 1;
			Full23.alpha = 0;
			Half22.alpha = 0;
			Full22.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level24")==1){
			lock24.alpha = 0;
			Half24.alpha = 1;
			Full24.alpha = 0;
			Half23.alpha = 0;
			Full23.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level25")==1){
			lock25.alpha = 0;
			Half25.alpha = 1;
			Full25.alpha = 0;
			Half24.alpha = 0;
			Full24.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level26")==1){
			lock26.alpha = 0;
			Half26.alpha = 1;
			Full26.alpha = 0;
			Half25.alpha = 0;
			Full25.alpha = 1;
		}
		
		// Example: with the flags for levels 2 through 27 set to 1 and Level28 unset, the blocks
		// up to this one leave levels 2 to 26 as Full and level 27 as Half. The Level28 block is
		// then skipped, so Half27 stays at 1.
		if (PlayerPrefs.GetInt("Level27")==1){
			lock27.alpha = 0;
			Half27.alpha = 1;
			Full27.alpha = 0;
			Half26.alpha = 0;
			Full26.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level28")==1){
			lock28.alpha = 0;
			Half28.alpha = 1;
			Full28.alpha = 0;
			Half27.alpha = 0;
			Full27.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level29")==1){
			lock29.alpha = 0;
			Half29.alpha = 1;
			Full29.alpha = 0;
			Half28.alpha = 0;
			Full28.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level30")==1){
			lock30.alpha = 0;
			Half30.alpha = 1;
			Full30.alpha = 0;
			Half29.alpha = 0;
			Full29.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level31")==1){
			lock31.alpha = 0;
			Half31.alpha = 1;
			Full31.alpha = 0;
			Half30.alpha = 0;
			Full30.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level32")==1){
			lock32.alpha = 0;
			Half32.alpha = 1;
			Full32.alpha = 0;
			Half31.alpha = 0;
			Full31.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level33")==1){
			lock33.alpha = 0;
			Half33.alpha = 1;
			Full33.alpha = 0;
			Half32.alpha = 0;
			Full32.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level34")==1){
			lock34.alpha = 0;
			Half34.alpha = 1;
			Full34.alpha = 0;
			Half33.alpha = 0;
			Full33.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level35")==1){
			lock35.alpha = 0;
			Half35.alpha = 1;
			Full35.alpha = 0;
			Half34.alpha = 0;
			Full34.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level36")==1){
			lock36.alpha = 0;
			Half36.alpha = 1;
			Full36.alpha = 0;
			Half35.alpha = 0;
			Full35.alpha = 1;
		}
		
		// Writes to a level's sprites happen only inside these blocks. Clearing a Level key while
		// this scene is open therefore does not relock its icon, and the alphas stay as the last
		// frame left them.
		if (PlayerPrefs.GetInt("Level37")==1){
			lock37.alpha = 0;
			Half37.alpha = 1;
			Full37.alpha = 0;
			Half36.alpha = 0;
			Full36.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level38")==1){
			lock38.alpha = 0;
			Half38.alpha = 1;
			Full38.alpha = 0;
			Half37.alpha = 0;
			Full37.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level39")==1){
			lock39.alpha = 0;
			Half39.alpha = 1;
			Full39.alpha = 0;
			Half38.alpha = 0;
			Full38.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level40")==1){
			lock40.alpha = 0;
			Half40.alpha = 1;
			Full40.alpha = 0;
			Half39.alpha = 0;
			Full39.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level41")==1){
			lock41.alpha = 0;
			Half41.alpha = 1;
			Full41.alpha = 0;
			Half40.alpha = 0;
			Full40.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level42")==1){
			lock42.alpha = 0;
			Half42.alpha = 1;
			Full42.alpha = 0;
			Half41.alpha = 0;
			Full41.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level43")==1){
			lock43.alpha = 0;
			Half43.alpha = 1;
			Full43.alpha = 0;
			Half42.alpha = 0;
			Full42.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level44")==1){
			lock44.alpha = 0;
			Half44.alpha = 1;
			Full44.alpha = 0;
			Half43.alpha = 0;
			Full43.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level45")==1){
			lock45.alpha = 0;
			Half45.alpha = 1;
			Full45.alpha = 0;
			Half44.alpha = 0;
			Full44.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level46")==1){
			lock46.alpha = 0;
			Half46.alpha = 1;
			Full46.alpha = 0;
			Half45.alpha = 0;
			Full45.alpha = 1;
		}
		
		if (PlayerPrefs.GetInt("Level47")==1){
			lock47.alpha = 0;
			Half47.alpha = 1;
			Full47.alpha = 0;
			Half46.alpha = 0;
			Full46.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level48")==1){
			lock48.alpha = 0;
			Half48.alpha = 1;
			Full48.alpha = 0;
			Half47.alpha = 0;
			Full47.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level49")==1){
			lock49.alpha = 0;
			Half49.alpha = 1;
			Full49.alpha = 0;
			Half48.alpha = 0;
			Full48.alpha = 1;
		}
		// Example: with Level50 at 1 and Level51 at 0, this block shows Half50 and promotes level
		// 49 to Full. The Level51 block below is skipped, so level 50 keeps Half and levels 51 to
		// 60 keep their scene alphas.
		if (PlayerPrefs.GetInt("Level50")==1){
			lock50.alpha = 0;
			Half50.alpha = 1;
			Full50.alpha = 0;
			Half49.alpha = 0;
			Full49.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level51")==1){
			lock51.alpha = 0;
			Half51.alpha = 1;
			Full51.alpha = 0;
			Half50.alpha = 0;
			Full50.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level52")==1){
			lock52.alpha = 0;
			Half52.alpha = 1;
			Full52.alpha = 0;
			Half51.alpha = 0;
			Full51.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level53")==1){
			lock53.alpha = 0;
			Half53.alpha = 1;
			Full53.alpha = 0;
			Half52.alpha = 0;
			Full52.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level54")==1){
			lock54.alpha = 0;
			Half54.alpha = 1;
			Full54.alpha = 0;
			Half53.alpha = 0;
			Full53.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level55")==1){
			lock55.alpha = 0;
			Half55.alpha = 1;
			Full55.alpha = 0;
			Half54.alpha = 0;
			Full54.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level56")==1){
			lock56.alpha = 0;
			Half56.alpha = 1;
			Full56.alpha = 0;
			Half55.alpha = 0;
			Full55.alpha = 1;
		}
		
		if (PlayerPrefs.GetInt("Level57")==1){
			lock57.alpha = 0;
			Half57.alpha = 1;
			Full57.alpha = 0;
			Half56.alpha = 0;
			Full56.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level58")==1){
			lock58.alpha = 0;
			Half58.alpha = 1;
			Full58.alpha = 0;
			Half57.alpha = 0;
			Full57.alpha = 1;
		}
		if (PlayerPrefs.GetInt("Level59")==1){
			lock59.alpha = 0;
			Half59.alpha = 1;
			Full59.alpha = 0;
			Half58.alpha = 0;
			Full58.alpha = 1;
		}
		// In this last block, level 59 is promoted to Full, but level 60 can only reach Half,
		// since no later flag exists to flip it.
		if (PlayerPrefs.GetInt("Level60")==1){
			lock60.alpha = 0;
			Half60.alpha = 1;
			Full60.alpha = 0;
			Half59.alpha = 0;
			// Each frame recomputes the same alphas from the same flags, so repeated runs give the
			// same result until a flag changes.
			Full59.alpha = 1;
		}
	}
}
