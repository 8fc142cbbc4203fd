/*
 * Keeps the game's settings and ammo counts in static fields and moves them to and from
 * PlayerPrefs. init copies the stored integers in, the get, invert, increase and buy methods work
 * on those copies, and save writes them back. Keys such as bank, level and niveaumax bypass the
 * fields and go straight through getData and setData. The public bool flags and the debug, camera
 * and pub fields are never stored, so they last only as long as the process.
 */
using UnityEngine;

public class StoredData {
	public static bool clickRemoveAd=false;
	public static bool clickRemoveAd2=false;
	public static bool startInAPP=false;
	public static bool elevatorEnabled=false;

	/// <summary>
	/// Defaults used only until init runs; init overwrites each one with the stored value, which is
	/// 0 for a key that was never set.
	/// </summary>
	static int soundActif=1;
	static int aimSpeed=1;
	static int nbPistol=0;
	static int nbDeagle=0;
	static int nbMp5=0;
	static int nbAk47=0;
	static int nbM4=0;
	static int nbFusilPump=0;
	static int nbSniper=0;
	static int nbSniperBlaser=0;
	static bool debug=false;
	static int camera=0;
	static bool pub=false;

	public static int getData(string cle){
		return PlayerPrefs.GetInt(cle);
	}
	/// <summary>
	/// Calls PlayerPrefs.SetInt with cle as the key, so a later getData with the same cle returns
	/// valeur.
	/// </summary>
	public static void setData(string cle, int valeur){
		PlayerPrefs.SetInt(cle, valeur);
	}
	public static void init(){
		soundActif=getData("sound");
		aimSpeed=getData("aimSpeed");
		nbPistol=getData("nbpistol");
		nbDeagle=getData("nbDeagle");
		nbMp5=getData("nbmp5");
		nbAk47=getData("nbak47");
		nbM4=getData("nbm4");
		nbFusilPump=getData("nbfusilPump");
		nbSniper=getData("nbsniper");
		nbSniperBlaser=getData("nbsniperBlaser");
	}
	/// <summary>
	/// Writes only into PlayerPrefs; the values reach disk when PlayerPrefs.Save runs, which
	/// nothing in this class calls.
	/// </summary>
	public static void save(){
		setData("sound",soundActif);
		setData("aimSpeed",aimSpeed);
		setData("nbpistol",nbPistol);
		setData("nbDeagle",nbDeagle);
		setData("nbmp5",nbMp5);
		setData("nbak47",nbAk47);
		setData("nbm4",nbM4);
		setData("nbfusilPump",nbFusilPump);
		setData("nbsniper",nbSniper);
		setData("nbsniperBlaser",nbSniperBlaser);
	}

	public static int getSoundActif(){
		return soundActif;
	}
	/// <summary>
	/// Any value other than 1 becomes 1, including the 0 that an unset sound key gives.
	/// </summary>
	public static void invertSoundActif(){
		if(soundActif==1){
			soundActif=0;
		}else{
			soundActif=1;
		}
	}
	public static int getAIMSpeed(){
		return aimSpeed;
	}
	/// <summary>
	/// Cycles through 1 to 6: 3 steps to 4, and 6 steps to 7, which wraps back to 1. An
	/// out-of-range value of 0 steps to 1.
	/// </summary>
	public static void increaseAIMSpeed(){
		aimSpeed++;
		if(aimSpeed>6){
			aimSpeed=1;
		}
	}

	public static int getNbPistol(){
		return nbPistol;
	}
	public static int getNbMp5(){
		return nbMp5;
	}
	public static int getNbM4(){
		return nbM4;
	}
	public static int getNbFusilPump(){
		return nbFusilPump;
	}
	public static int getNbSniper(){
		return nbSniper;
	}
	/// <summary>
	/// Each buy adds a fixed pack to the cached count (50, 30, 10 or 5 rounds) and leaves the bank
	/// untouched.
	/// </summary>
	public static void buyNbPistol(){
		nbPistol+=50;
	}
	public static void buyNbDeagle(){
		nbDeagle+=50;
	}
	public static void buyNbMp5(){
		nbMp5+=30;
	}
	public static void buyNbAk47(){
		nbAk47+=30;
	}
	public static void buyNbM4(){
		nbM4+=50;
	}
	public static void buyNbFusilPump(){
		nbFusilPump+=10;
	}
	public static void buyNbSniper(){
		nbSniper+=5;
	}
	public static void buyNbSniperBlaser(){
		nbSniperBlaser+=5;
	}

	public static int getNiveauMax(){
		return getData("niveaumax");
	}
	/// <summary>
	/// Writes the level key, while getNiveauMax reads the separate niveaumax key.
	/// </summary>
	public static void setNiveau(int niveau){
		setData("level",niveau);
	}

	public static bool getDebug(){
		return debug;
	}
	public static void changeDebug(){
		debug=!debug;
	}
	public static int getCamera(){
		return camera;
	}

	public static bool pubEnabled(){
		return pub;
	}
	public static void setPubEnabled(){
		pub=true;
	}
	public static void resetPub(){
		pub=false;
	}
}
