/*
 * Turns player input into public flags plus two axis values, moveX and moveY, that other
 * components read. On Android, iPhone and WP8 players, Update walks every touch. A new touch
 * records the left or right finger id and either sets an action flag from a screen region or
 * anchors the left cursor. Moved or stationary left-half touches set movement from the offset to
 * that anchor, and released touches clear flags. On other platforms each flag mirrors its KeyCode,
 * and both paths end by zeroing any axis whose two direction flags are off.
 */
using UnityEngine;
using System;

public class FPSInput : MonoBehaviour
{
    /// <summary>
    /// Bindings consulted only by the keyboard branch of Update.
    /// </summary>
    public KeyCode moveForward;
    public KeyCode moveBack;
    public KeyCode strafeLeft;
    public KeyCode strafeRight;
    public KeyCode jump;
    public KeyCode crouch;
    public KeyCode sprint;
    public KeyCode fire;
    public KeyCode zoom;
    public KeyCode reload;
    public KeyCode fireMode;
    public KeyCode holsterWeapon;
    public KeyCode selectNextWeapon;
    public KeyCode selectPreviousWeapon;
    public KeyCode selectWeapon1;
    public KeyCode selectWeapon2;
    public KeyCode selectWeapon3;
    public KeyCode selectWeapon4;
    public KeyCode selectWeapon5;
    public KeyCode selectWeapon6;
    public KeyCode selectWeapon7;
    public KeyCode selectWeapon8;
    public KeyCode selectWeapon9;
    public KeyCode selectWeapon10;
    public KeyCode dropWeapon;
    public KeyCode use;
    public KeyCode moveObject;
    public KeyCode throwObject;
    public KeyCode enterBulletTime;
    public KeyCode showHelp;
    public KeyCode restartScene;
    public KeyCode pauseGame;
    public KeyCode exitGame;
    
    /// <summary>
    /// On touch devices these flags stay set across frames until a release clears them; on the
    /// keyboard path they are rewritten every frame.
    /// </summary>
    [HideInInspector] public bool simulZoom = false;
	[HideInInspector] public bool simulNextArme = false;
	[HideInInspector] public bool simulPause = false;
	[HideInInspector] public bool simulBulletTime = false;
	[HideInInspector] public bool simulExitGame = false;
	[HideInInspector] public bool simulRestartScene = false;
	[HideInInspector] public bool simulUse = false;	
	[HideInInspector] public bool simulDropWeapon = false;
	[HideInInspector] public bool simulMoveForward = false;
	/// <summary>
	/// Kept within -1..1: touch drags give proportional values, keys give full ±1.
	/// </summary>
	[HideInInspector] public float moveY = 0;
	[HideInInspector] public float moveX = 0;
	[HideInInspector] public bool simulJump = false;
	[HideInInspector] public bool simulMoveBack = false;
	[HideInInspector] public bool simulMoveLeft = false;
	[HideInInspector] public bool simulMoveRight = false;
	[HideInInspector] public bool simulSprint = false;
	[HideInInspector] public bool simulBaisser = false;
	[HideInInspector] public bool simulFire = false;
	[HideInInspector] public bool simulReload = false;	
	[HideInInspector] public bool simulMoveObject = false;
	[HideInInspector] public bool simulTrowObject = false;	
	[HideInInspector] public bool simulFireMode = false;	

	/// <summary>
	/// Unit for touch hit regions in pixels, e.g. 100 on a 1400-pixel-wide screen.
	/// </summary>
	[HideInInspector] private int largeurBouton = 0;
	[HideInInspector] private int idDroit;
	[HideInInspector] private int idGauche;
	/// <summary>
	/// Divisor turning vertical drag pixels into moveY; at 300 dpi it is 100, so a 100-pixel drag
	/// gives 1.
	/// </summary>
	[HideInInspector] private float resol;	
	/// <summary>
	/// Where the left finger landed; movement is measured against this anchor.
	/// </summary>
	[HideInInspector] private Vector2 curseurGauche;
		
	private void Awake()
	{
		Application.targetFrameRate = 60;
		// Computed once here, so later screen size changes don't update the regions.
		largeurBouton = Screen.width/14;
		resol = Screen.dpi/3;
	}
	
    private void Update()
    {  
		if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.WP8Player)
		{
			int touchCount = Input.touchCount;
			for(int i = 0; i < touchCount; i++)
			{
				Touch myTouch = Input.GetTouch(i);
				//doigt pose
				if(myTouch.phase == TouchPhase.Began)
				{
					// Checked before the half split, so the centre strip belongs to neither side;
					// at width 1400 this is 500 < x < 900.
					if(myTouch.position.x < Screen.width/2 + 2*largeurBouton)
					{
						if(myTouch.position.x > Screen.width/2 - 2*largeurBouton)
						{
							simulUse = true;
							continue;
						}
					}
		
					// The left finger id is kept even when the exit corner is hit.
					if(myTouch.position.x < Screen.width/2)
					{
						 //mouvement
						idGauche = myTouch.fingerId;	
						//sortie du jeu
						if(myTouch.position.x < largeurBouton)
						{
							if(myTouch.position.y > Screen.height-largeurBouton)
							{							
								// Saves before loading the menu so stored data isn't lost with the
								// scene.
								StoredData.save();
								Application.LoadLevel("Menu");
								continue;
							}
						}	
						curseurGauche = myTouch.position;	//fonctionne pour les 2 mouvements
					}
					else
					{							
						// Right-side regions are tested in order and the first match continues, so
						// an earlier region wins any overlap.
						idDroit = myTouch.fingerId;
						//saut
						if(myTouch.position.x > Screen.width-3*largeurBouton && myTouch.position.x < Screen.width-2*largeurBouton)
						{
							if(myTouch.position.y < largeurBouton)
							{
								simulJump = true;
								continue;
							}
						}
						//recharger
						if(myTouch.position.x > Screen.width-largeurBouton)
						{
							// The touch is consumed even when the camera check fails, so it never
							// reaches later regions.
							if(myTouch.position.y > 1.75f*largeurBouton && myTouch.position.y < 2.75f*largeurBouton)
							{
								if(StoredData.getCamera() == 0)
									simulReload = true;
								continue;
							}
						}
						//arme suivante
						if(myTouch.position.x > Screen.width-largeurBouton)
						{
							if(myTouch.position.y > 3.25f*largeurBouton && myTouch.position.y < 4.25f*largeurBouton)
							{
								if(StoredData.getCamera() == 0)
									simulNextArme = true;
								continue;
							}
						}
						//fire
						if(myTouch.position.x > Screen.width- 2*Screen.width/9 && myTouch.position.x < Screen.width-Screen.width/9)
						{
							if(myTouch.position.y > Screen.width/9 && myTouch.position.y < 2*Screen.width/9)
							{
								if(StoredData.getCamera() == 0)
									simulFire = true;
								continue;
							}
						}
						
						//zoom
						if(myTouch.position.x > Screen.width-largeurBouton  && myTouch.position.y < largeurBouton)
						{
							if(StoredData.getCamera() == 0)
								simulZoom = true;
							GC.Collect();
							Resources.UnloadUnusedAssets();
							continue;
						}
						
						// A quarter-unit square in the top-right corner toggles
						// StoredData.changeDebug.
						if(myTouch.position.x > Screen.width-largeurBouton/4 && myTouch.position.y > Screen.height-largeurBouton/4)
						{
							StoredData.changeDebug();
						}					
					}
				}
				
				//Doigt bouge
				if(myTouch.phase == TouchPhase.Moved || myTouch.phase ==  TouchPhase.Stationary)
				{
					// Chosen by position, not fingerId, so any left-half touch drives movement.
					if(myTouch.position.x < Screen.width/2)
					{
						//avant
						if(myTouch.position.y > curseurGauche.y+10)
						{
							simulMoveForward = true;
							simulMoveBack = false;
							// With resol 100, a 160-pixel drag gives 1.6: sprint turns on unless
							// firing, then moveY clamps to 1.
							moveY = (myTouch.position.y - curseurGauche.y)/resol;
							if(moveY > 1)
							{
								if(moveY > 1.5f)
								{
									if(simulFire == true)
										simulSprint = false;
									else
										simulSprint = true;
								}
								moveY = 1;
							}
								
						}
						//arriere
						else if(myTouch.position.y < curseurGauche.y-10)
						{
							simulMoveBack = true;
							simulMoveForward = false;
							moveY = (myTouch.position.y - curseurGauche.y)/resol;
							if(moveY < -1)
								moveY = -1;
				
						}
						
						//droite
						if(myTouch.position.x > curseurGauche.x+10)
						{
							simulMoveRight = true;
							simulMoveLeft = false;
							// Horizontal drag uses a fixed 100-pixel divisor rather than resol.
							moveX = (myTouch.position.x - curseurGauche.x)/100;
							if(moveX > 1)
								moveX = 1;	
							
						}
						//gauche
						else if(myTouch.position.x < curseurGauche.x-10)
						{
							simulMoveLeft = true;
							simulMoveRight = false;
							moveX = (myTouch.position.x - curseurGauche.x)/100;
							if(moveX < -1)
								moveX = -1;
						}
					}
					else if(idGauche == myTouch.fingerId)
					{
						moveY = 0;
						simulMoveForward = false;
						simulMoveBack = false;
						simulMoveLeft = false;
						simulMoveRight = false;
						simulSprint = false;
					}
				}
				
				//le doigt lachee
				if(myTouch.phase ==  TouchPhase.Ended || myTouch.phase == TouchPhase.Canceled)
				{	
					// Any right-half release clears every right-side action, whichever finger
					// lifted.
					if(myTouch.position.x > Screen.width/2)
					{
						simulFire = false;
						simulUse = false;
						simulZoom = false;
						simulJump = false;
						simulReload = false;
						simulNextArme = false;
						// Movement finger dragged across before lifting, so movement is cleared as
						// well.
						if(idGauche == myTouch.fingerId)
						{
							moveY = 0;
							simulMoveForward = false;
							simulMoveBack = false;
							simulMoveLeft = false;
							simulMoveRight = false;
							simulSprint = false;
						}
					}
					else
					{					
						// A left-half release stops all movement.
						moveY = 0;
						simulMoveForward = false;
						simulMoveBack = false;
						simulMoveLeft = false;
						simulMoveRight = false;
						simulSprint = false;	
					}
				}
				
			}
					
		}
		else
		{	
			if(Input.GetKey(zoom))
			{
				simulZoom = true;
				// Debug is toggled on every frame the key is held.
				StoredData.changeDebug();
			}
			else
				simulZoom = false;
			if(Input.GetKey(selectNextWeapon))
				simulNextArme = true;
			else
				simulNextArme = false;
			
			// GetKeyDown is true only on the press frame, so these act once per press.
			if(Input.GetKeyDown(pauseGame))
				simulPause = true;
			else
				simulPause = false;	
			
			if(Input.GetKeyDown(enterBulletTime))
				simulBulletTime = true;
			else
				simulBulletTime = false;			
			
			
			if(Input.GetKey(exitGame))
				simulExitGame = true;
			else
				simulExitGame = false;			
			
			if(Input.GetKey(restartScene))	
				simulRestartScene = true;
			else
				simulRestartScene = false;		
			
			if(Input.GetKey(use))
				simulUse = true;
			else
				simulUse = false;			
			
			
			if(Input.GetKey(moveForward))
			{
				simulMoveForward = true;
				// If both keys are held, the back branch runs later and leaves moveY at -1.
				moveY = 1;
			}
			else
				simulMoveForward = false;			
		
			if(Input.GetKey(jump))
				simulJump = true;
			else
				simulJump = false;	
			
			if(Input.GetKey(moveBack))
			{
				simulMoveBack = true;
				moveY = -1;
			}
			else
				simulMoveBack = false;			
			
			// Same order rule: right overrides left, since strafeRight is checked after.
			if(Input.GetKey(strafeLeft))
			{
				simulMoveLeft = true;
				moveX = -1;
			}
			else
				simulMoveLeft = false;			
			
			if(Input.GetKey(strafeRight))
			{
				simulMoveRight = true;
				moveX = 1;
			}
			else
				simulMoveRight = false;
						
			if(Input.GetKey(sprint))
				simulSprint = true;
			else
				simulSprint = false;			
			
			if(Input.GetKey(crouch))
				simulBaisser = true;
			else
				simulBaisser = false;
			
			
			if(Input.GetKey(fire))
				simulFire = true;
			else
				simulFire = false;			
			
			if(Input.GetKey(reload))
				simulReload = true;
			else
				simulReload = false;			
			
			if(Input.GetKey(moveObject))
				simulMoveObject = true;
			else
				simulMoveObject = false;			
			
			if(Input.GetKey(throwObject))
				simulTrowObject = true;
			else
				simulTrowObject = false;			
			
			if(Input.GetKey(dropWeapon))
				simulDropWeapon = true;
			else
				simulDropWeapon = false;			
			
					
			if(Input.GetKey(fireMode))
				simulFireMode = true;
			else
				simulFireMode = false;
		}	
		
		// Zeroes an axis when neither direction is active, so no stale value remains after a key
		// or finger is released.
		if(!simulMoveLeft && !simulMoveRight)
			moveX = 0;		
		
		if(!simulMoveForward && !simulMoveBack)
			moveY = 0;
    }
}
