/*
 * Moves and steers a player character each frame from keyboard keys, Ana control flags and the
 * accelerometer, then keeps it inside the play area and above the water and damps its rigidbody.
 * Update runs a collision slowdown timer and the frame-rate readout, then, unless a spin counter
 * is running, reads input in Multi, moves forward in Pozisyon and corrects the pose in Duzeltme.
 * LateUpdate runs after every Update, aims the skin, places the aiming sprite and sets the final
 * pitch and height. Trigger and collision callbacks count task targets and slow movement at some
 * obstacles. Most shared state lives in static members of Ana.
 */
using UnityEngine;

public class aaaa : MonoBehaviour
{
	private const float HIZ = 4.0f;
	private const float HIZRUN = 26.0f;
	private const float DONUSHIZI = 0.1f;
	private const float ACI = 2.5f;
	private const float BOYUNOYNATACI = 30.0f;
	private const float BASOYNATACI = 20.0f;
	private const float BASOYNATHIZ = 4.0f;
	private float aci = 0;
	private float c = 0;
	private float yon = 0;
	private int came = 0;
	private Camera cam1,cam2,cam3,cam4;
    public float hiz;
    private float basoynat = 0;
    private bool basoynatyon = false;
    private float c_fizikivme = 0;
    /// <summary>
    /// Running sums of frame times and frame counts: total/totalc cover about half a second and
    /// totalt/totaltc cover ten seconds, and PerformansOlcer turns them into fps and fpst.
    /// </summary>
    private float total = 0,totalc = 0;
    private float totalt = 0,totaltc = 0;
    private float fps_cc = 0;
    private string fps,fpst;
    private bool donusdevamediyor = false;
    private bool wPress,aPress,sPress,dPress,cPress = false;
    private float h,w;
    private Rect wRect,aRect,sRect,dRect,cRect;
    private GameObject[] allobject;
    private GameObject[] allObjects;
    private float totalPoly = 0;
    private int totalVertex = 0;
	private string str1;
	private float iv = 0;
	private float accelX_z = 0;
	private float accelX_t = 0;
	private GameObject rdr;
	/// <summary>
	/// While above zero, Update skips input and movement and lowers it by 5 each frame.
	/// </summary>
	private int donkal_c = 0;
	private int cam_m = 0;
	
	private float zehir_t = 0;
	private bool right_b = false;
	private bool left_b = false;
	
	private bool shark_yedi_b;
	private float shark_yedi_c;
	/// <summary>
	/// When shark_yedi is set, LateUpdate pins the transform to sonpos and sonrot every frame.
	/// </summary>
	private Vector3 sonpos;
	private Quaternion sonrot;
	private bool shark_yedi = false;
	
	private bool sinek_b = false;
	private Renderer rende;
	private float cam_c = 0;
	private float y_aci = 0;
	
	/// <summary>
	/// Set by contact with objects whose names start with ka or od; while it is set, Pozisyon uses
	/// a fixed speed of 2.30.
	/// </summary>
	public bool col_stay_b = false;
	
	private GameObject cx0, cx1,z,skin,z2,z3;

	/// <summary>
	/// Unscaled seconds that col_stay_b has been held; after 0.5 seconds Update clears the flag and
	/// raises col_stay_tb, so Pozisyon keeps the slow speed for one more call.
	/// </summary>
	private float col_stay_t = 0;
	private bool col_stay_tb = false;
	private bool ozelanim_b = false;
	/// <summary>
	/// Flight state written by Multi, BtWalk and BtZip and read in LateUpdate: 1 sets Ana.m_aaaa to
	/// 13, 2 sets it to 14, and 0 leaves it unchanged.
	/// </summary>
	private int yuruuc_m = 0;
	/// <summary>
	/// The named objects must exist at start, because these references are used later without
	/// checks.
	/// </summary>
	void Start()
	{
	    cx0 = GameObject.Find("cubex0");
        cx1 = GameObject.Find("cubex1");
		z = GameObject.Find("czehir1");
		z2 = GameObject.Find("czehir2");
		z3 = GameObject.Find("czehir3");
		Ana.go_zehir = z;
		h = Screen.height;
		w = Screen.width;
		
		rdr = GameObject.Find("aaaardr");
		
		skin = GameObject.Find("dragon_skin");
		rende = skin.renderer;
	}
	void Update()
	{
	    if(!Ana.game_b)return;
	    if(col_stay_b) {
	        col_stay_t += Time.unscaledDeltaTime;
	        if(col_stay_t > 0.5f) {
	            col_stay_t = 0;
	            col_stay_b = false;
                col_stay_tb = true;
	        } else {
	            col_stay_tb = false;
	        }
	    }
	    {
	        // Padding with zeros keeps Substring in range while fps or fpst is still null or
	        // short; fps 59.8 and fpst 60.123 show as 59x60.1 followed by the processor name.
	        var fp = fps+"0000";
            var fpt = fpst+"0000";
            string s = fp.Substring(0,2)+"x"+fpt.Substring(0,4);
            if(Ana.fps_label != null) Ana.fps_label.text = s+"-"+SystemInfo.processorType;
        }

		if(zehir_t > 0)zehir_t -= Time.deltaTime;
       
		if(Ana.snake_die)rende.enabled = false;
		PerformansOlcer();
		// During a spin count the character takes no input and does not move forward, but Duzeltme
		// still clamps and damps it, and Ana.yilandur tells other scripts that the spin is
		// running.
		if(donkal_c > 0){donkal_c-=5;Ana.yilandur=true;Duzeltme();return;}
		Ana.yilandur=false;
		Multi();
		if(right_b)BtRight();
		if(left_b)BtLeft();
		Pozisyon();
		Duzeltme();
	}
	/// <summary>
	/// Its water-level snap and pitch easing set the final pose of the frame; when the game is
	/// stopped it halts the rigidbody and resets the frame-rate sums.
	/// </summary>
	private void LateUpdate()
	{
	    if(!Ana.game_b) {
	        this.rigidbody.velocity = Vector3.zero;
            this.rigidbody.angularVelocity = Vector3.zero;
            totalc = total = totaltc = totalt = 0;
            return;
        }
        Ana.visible_yuruyen_c = 0;
        if(shark_yedi)
        {
          transform.position = sonpos;
          transform.rotation = sonrot;
        }
        if(!ozelanim_b)
		{
			if(yuruuc_m == 1) Ana.m_aaaa = 13;
			else if(yuruuc_m == 2) Ana.m_aaaa = 14;
			
		}
		skin.transform.localRotation = Quaternion.Euler(Ana.joy_x,Ana.joy_y,0);    
        Nisan();
		
		float lastY = transform.position.y-Ana.TerH(transform.position.x,transform.position.z);
		if(lastY < 0.5f)
		{
		}
		else
		{
			// Pitch is eased toward the ±2 degree band, a tenth of the excess per frame, only at
			// 0.5 or more above the terrain; at 12 degrees it turns by -1.
			float aci = Ana.Aci180(transform.rotation.eulerAngles.x);
			if(aci < -2) transform.Rotate((aci+2)/-10f,0,0);
			else if(aci > 2) transform.Rotate((aci-2)/-10f,0,0);
			
		}

        // This floor at su_y + 1 runs after Duzeltme's lower clamp, so the character ends each
        // frame at least one unit above the water level.
        if(transform.position.y < Ana.su_y + 1)
	    {
	        Ana.m_aaaa = 13;
	        transform.position = new Vector3(transform.position.x,Ana.su_y+1,transform.position.z);
	    }
	}
	/// <summary>
	/// The short window closes when the frame counter passes 0.5/deltaTime, which is about half a
	/// second of frames at the current rate (30 frames at 60 fps), and fps becomes 1 over the mean
	/// frame time; the long window closes every 10 seconds into fpst.
	/// </summary>
	private void PerformansOlcer()
	{
	        float t = Time.deltaTime;
	        total += t;
	        totalc++;

	        totalt += t;
	        totaltc++;
			
            if(++c_fizikivme > 0.5f/Time.deltaTime)
            {
                c_fizikivme = 0;
                fps = (1.0f/(total/totalc)).ToString();
                total = 0;
                totalc = 0;
            }

          fps_cc += Time.deltaTime;
          if(fps_cc >10)
          {
            fps_cc = 0;
            fpst =  (1.0f/(totalt/totaltc)).ToString();
            totalt = 0;
            totaltc = 0;
          }
			
	}
	/// <summary>
	/// Keeps x and z within -200 to 200, holds the body just under the water line when it sinks,
	/// damps motion on a fixed interval, removes roll and limits pitch.
	/// </summary>
	private void Duzeltme()
	{
	        if(transform.position.x > 200)transform.position = new Vector3(200,transform.position.y,transform.position.z);
	        if(transform.position.x < -200)transform.position = new Vector3(-200,transform.position.y,transform.position.z);

	        if(transform.position.z > 200)transform.position = new Vector3(transform.position.x,transform.position.y,200);
	        if(transform.position.z < -200)transform.position = new Vector3(transform.position.x,transform.position.y,-200);

	        // Below the water line the body is held at su_y - 0.021 with pitch and roll removed.
	        if(transform.position.y <= Ana.su_y-0.02f)
	        {
	            sinek_b = false;
	            transform.position = new Vector3(transform.position.x,Ana.su_y-0.021f,transform.position.z);
	            
	            transform.Rotate((-transform.rotation.eulerAngles.x),0,(-transform.rotation.eulerAngles.z));
	            
	        }

                // Damping runs about every 0.052 seconds whatever the frame rate: angular velocity
                // keeps 70%; while rising, all velocity keeps 80%, otherwise horizontal keeps 40%
                // and vertical keeps 99%.
                iv += Time.deltaTime;
                if(iv > 0.052f)
                {
                        iv = 0;
                        rigidbody.angularVelocity *= 0.7f;

                        if(rigidbody.velocity.y > 0)
                        {
                                rigidbody.velocity *= 0.8f;
                        }
                        else
                        {
                                rigidbody.velocity = new Vector3(rigidbody.velocity.x*0.4f,rigidbody.velocity.y*0.99f,rigidbody.velocity.z*0.4f);
                        }
                }


	        float x = transform.rotation.eulerAngles.x;
	        float zz = transform.rotation.eulerAngles.z;

	        // Euler angles come in 0 to 360, so values above 180 are folded to negatives; 350
	        // becomes -10.
	        if(x > 180)x = x-360;
	        if(zz > 180)zz = zz-360;

	        float aci = 15;
            float aci2,spd;
            spd = 0.5f;
            aci2 = 89;

            if(zz != 0)
            {
                transform.Rotate(0,0,(-zz));
            }

	        // Pitch beyond 15 degrees is nudged back 0.5 degrees per call, and beyond 89 it is
	        // turned back by 89 at once.
	        if(x > aci)transform.Rotate((-spd),0,0);
	        if(x < -aci)transform.Rotate(spd,0,0);

	        if(x > aci2)transform.Rotate((-aci2),0,0);
	        if(x < -aci2)transform.Rotate(aci2,0,0);
	}
	/// <summary>
	/// Scales the yaw step by frame time relative to 60 fps and then by 0.7, so a 2.5 degree step
	/// at 30 fps becomes about 3.5 degrees; any nonzero step sets Ana.aaaa_donuyor_b, and the new
	/// yaw is stored in y_aci.
	/// </summary>
	private void SagaSola(float aci)
	{
            
        if(aci != 0)Ana.aaaa_donuyor_b = true;
	    float ff = Time.deltaTime/0.01666f;

            aci *= ff;

            aci *= 0.7f;
	    transform.Rotate(0,aci,0);
            y_aci = transform.rotation.eulerAngles.y;
	}
	/// <summary>
	/// Moves along the local forward axis at hiz per second, or 2.30 during obstacle contact,
	/// multiplied by 1.4 for select_i 2 or 3 and 1.24 for 1; hiz 4 with select_i 1 over a 0.02 s
	/// frame moves 0.0992.
	/// </summary>
	private void Pozisyon()
	 {
	    float hh = hiz;
	    if(col_stay_b)hh = 2.30f;
	    if(col_stay_tb)
	    {
	    	hh = 2.30f;
	    	col_stay_tb = false;
	    }
            yon = y_aci;

	    float spd = Time.deltaTime*hh;
            if(Ana.select_i == 3)
            {
                spd *= 1.4f;
            }
            else if(Ana.select_i == 2)
            {
                spd *= 1.4f;
            }
            else if(Ana.select_i == 1)
            {
                spd *= 1.24f;
            }

	    Vector3 v = transform.position+transform.TransformDirection(Vector3.forward*spd);
	    
	    transform.position = v;
	}
	
	/// <summary>
	/// These setters only flip the flags that Update reads to keep turning while a button is held.
	/// </summary>
	private void BtRightx()
	{	right_b = true;}
	private void BtRightn()
	{	right_b = false;}
	
	private void BtLeftx()
	{	left_b = true;}
	private void BtLeftn()
	{	left_b = false;}
	
	private void BtRight()
	{	SagaSola(ACI);}
	private void BtLeft()
	{        SagaSola(-ACI);		}
	/// <summary>
	/// Running sets hiz from Ana.speedrun and the mode to 2; NotRun reverts only while the mode is
	/// still 2, and in modes 13 or 14 restores normal speed only when mb_aaaa is 1.
	/// </summary>
	private void BtRun()
	{
		hiz = Ana.speedrun;
        Ana.m_aaaa = 2;
        Ana.mb_aaaa = 1;
	}
	private void NotRun()
	{
		if(Ana.m_aaaa == 2)
		{
                        Ana.run_b = true;
			hiz = Ana.speed;
			Ana.m_aaaa = 0;
		}
		if(Ana.m_aaaa == 13 || Ana.m_aaaa == 14){if(Ana.mb_aaaa == 1)hiz = Ana.speed;}
		
	}
	
	private void CamDegis()
	{
	
	}
	
	/// <summary>
	/// Within 0.3 of the terrain the character walks at 30% of the run speed; higher up it almost
	/// stops, gravity is switched off and vertical velocity is cleared so the body hovers until
	/// BtWalkNot turns gravity back on.
	/// </summary>
	private void BtWalk()
	{
                float lastY = transform.position.y-Ana.TerH(transform.position.x,transform.position.z);
                if(lastY < 0.3f)
                {
                        hiz = Ana.speedrun*0.3f;
			Ana.m_aaaa = 1;
                }
                else
                {
                	hiz = 0.0001f;
			Ana.m_aaaa = 13;
			yuruuc_m = 1;
                	rigidbody.useGravity = false;
                	rigidbody.velocity = new Vector3(rigidbody.velocity.x*0.8f,0,rigidbody.velocity.z*0.8f);
                }
	}
	private void BtWalkNot()
	{
            rigidbody.useGravity = true;
            if(Ana.m_aaaa == 1)
            {
                hiz = Ana.speed;
                Ana.m_aaaa = 0;
            }
            if(Ana.m_aaaa == 13 || Ana.m_aaaa == 14){if(Ana.mb_aaaa == 0)hiz = Ana.speed;}
	}
	/// <summary>
	/// Each call uses up flight time in Ana.zzaman, floored at 0, and keeps yuruuc_m at 1.
	/// </summary>
	private void BtZip()
	{
		yuruuc_m = 1;
        Ana.zzaman -= Time.deltaTime;
        if(Ana.zzaman <= 0)Ana.zzaman = 0;
				
				if(!Ana.as_fly.isPlaying)Ana.as_fly.Play();

		float lastY = transform.position.y-Ana.TerH(transform.position.x,transform.position.z);
		// No lift is added once the body is more than kus_max_y + 24 above the water level.
		if(transform.position.y > Ana.su_y+Ana.kus_max_y+24)return;


        float xy,y;
				float ff = Time.deltaTime/0.0333f;
				ff *= 3;
        		xy = 120;
				
			xy *= ff;
				
                y = 18;
				y *= ff;;

                // Close to the water a fixed impulse of 300 lifts the body before the scaled lift
                // applies.
                if(transform.position.y < Ana.su_y+2)
                {
                        rigidbody.AddForce(Vector3.up*300, ForceMode.Impulse);
                        return;
                }

        // Lift is 100 times a select_i factor times the frame time relative to 30 fps; select_i 3
        // at 60 fps gives 100*1.4*0.5 = 70.
        float ff2 = 1;
        if(Ana.select_i == 3)
        {
            ff2 = 1.4f;
        }
        else if(Ana.select_i == 2)
        {
            ff2 = 1.24f;
        }
        else if(Ana.select_i == 1)
        {
            ff2 = 1.24f;
        }

				float ff3 = Time.deltaTime/0.033333f;
				ff2 *= ff3;

                rigidbody.AddForce(Vector3.up*100*ff2, ForceMode.Impulse);

	}
	/// <summary>
	/// A shot needs zehir_t to have run down from its 1.05 second cooldown and at least one
	/// remaining zehir_sayisi.
	/// </summary>
	private void BtZehir()
	{
        if(zehir_t > 0)return;
        if(Ana.zehir_sayisi == 0)return;
        Ana.zehir_sayisi--;
        zehir_t = 1.05f;


		Ana.as_zehirat.Play();

        Ana.pss.Play();
        Ana.pss2.Play();
        // A select_i above 1 adds a second projectile and its effects, and above 2 a third.
        if(Ana.select_i > 1)
        {
            Ana.pssb.Play();
            Ana.pssb2.Play();
        }
        if(Ana.select_i > 2)
        {
            Ana.pssc.Play();
            Ana.pssc2.Play();
        }


        z.SendMessage("Imp");
        if(Ana.select_i > 1) z2.SendMessage("Imp");
        if(Ana.select_i > 2) z3.SendMessage("Imp");
        Transform t = Ana.aaaaBas.transform;

        // Roll is removed from aaaaBas before the shots are placed, so the side offsets stay
        // level.
        Ana.aaaaBas.transform.rotation = Quaternion.Euler(Ana.aaaaBas.transform.rotation.eulerAngles.x,Ana.aaaaBas.transform.rotation.eulerAngles.y,0);

        // Projectiles start 0.8 ahead of and 0.1 above the head, and the extra ones 0.4 to either
        // side.
        z.transform.position = t.position + t.TransformDirection(Vector3.forward*0.8f+Vector3.up*0.1f);
        if(Ana.select_i > 1)
        {
			z2.transform.position = t.position + t.TransformDirection(Vector3.forward*0.8f+Vector3.right*0.4f+Vector3.up*0.1f);
        }
        if(Ana.select_i > 2)
        {
			z3.transform.position = t.position + t.TransformDirection(Vector3.forward*0.8f+Vector3.right*-0.4f+Vector3.up*0.1f);
        }
        // The aim is the head's forward direction tilted slightly up, a rise of 0.1 over 3.
        Quaternion q = Quaternion.LookRotation(Ana.aaaaBas.transform.position+Ana.aaaaBas.transform.TransformDirection(Vector3.forward*3+Vector3.up*0.1f)-Ana.aaaaBas.transform.position);

        // Projectile speed is 75, or 100 on levels 55 to 59.
        float hiz = 75;
        if(Ana.lev_i >= 55 && Ana.lev_i <= 59)hiz = 100;

        Vector3 vv = q*(Vector3.forward*hiz);

        z.transform.rotation = Quaternion.LookRotation(new Vector3(vv.x,vv.y,vv.z));
        z.rigidbody.velocity = vv;
        if(Ana.select_i > 1)
        {
            z2.transform.rotation = Quaternion.LookRotation(new Vector3(vv.x,vv.y,vv.z));
            z2.rigidbody.velocity = vv;
		}
        if(Ana.select_i > 2)
        {
            z3.transform.rotation = Quaternion.LookRotation(new Vector3(vv.x,vv.y,vv.z));
            z3.rigidbody.velocity = vv;
		}
        Ana.zehir_t = 0;if(!Ana.zehir_isabet_b)Ana.zehir_isabet_c = 0;Ana.zehir_isabet_b = false;
	}
	/// <summary>
	/// Resets per-frame flags, steers from accelerometer tilt, applies the UI control flags and
	/// then the keyboard keys, and near the terrain returns modes 13 and 14 to normal movement.
	/// </summary>
	private void Multi()
	{
	    Ana.aaaa_donuyor_b = false;
		yuruuc_m = 2;
		Ana.mb_aaaa = 0;

        if(Input.accelerationEventCount > 0)
        {
                float dz_z = Input.acceleration.x;
                float az = Mathf.Abs(dz_z)-Mathf.Abs(accelX_z);
                accelX_z = dz_z;
                // Tilt steers only while its size has not dropped by more than 0.03 since the last
                // sample.
                if(az > -0.03f)
                {
                        float d = dz_z*BASOYNATACI;
                        // Sensitivity below 0.5 scales by 0.5 to 1 and above 0.5 by up to 2; tilt
                        // 0.3 at sensitivity 0.5 gives 6, floored to 6, times 0.4 = 2.4 degrees
                        // before SagaSola's scaling.
                        if(Ana.set_sensor < 0.5f) d *= 0.5f+Ana.set_sensor;
                        else d *= Ana.set_sensor/0.5f;
                    d = Mathf.FloorToInt(d);
                        d *=0.4f;
                        
                    SagaSola(d);
                }
        }

        if(Ana.ctrl_run_b)BtRun();
		else
		{
			// Run and walk are released only when the matching key is not held, so a held key is
			// not cancelled by the UI flag being off.
			if(!Input.GetKey("up"))NotRun();
		}
		if(Ana.ctrl_zoom_b)BtWalk();
		else
		{
			if(!Input.GetKey("w"))BtWalkNot();
		}
		if(Ana.ctrl_uc_b)BtZip();
		if(Ana.ctrl_zehir_b)BtZehir();




		if(Input.GetKey("right"))BtRight();
		if(Input.GetKey("left"))BtLeft();
                // Run
		if(Input.GetKey("up"))BtRun();
		
		// Not Run
		if(Input.GetKey("down"))NotRun();
                //walk
		if(Input.GetKey("w"))BtWalk();
		
		// Not walk
		else if(Input.GetKey("s"))BtWalkNot();
		if(Input.GetKey("x"))BtZehir();
		if(Input.GetKey("z"))BtZip();

		// Within 0.3 of the terrain flight ends: yuruuc_m is cleared and modes 13 and 14 return to
		// 0 at normal speed.
		float lastY = transform.position.y-Ana.TerH(transform.position.x,transform.position.z);
		if(lastY < 0.3f)
		{
			yuruuc_m = 0;
                if(Ana.m_aaaa == 13 || Ana.m_aaaa == 14)
                {
                	hiz = Ana.speed;
                	Ana.m_aaaa = 0;
                
                }
		}
		
	
	}
    /// <summary>
    /// Counts contacts with colliders whose names start with av or fi toward Ana.gorev_c and calls
    /// Ana.LevelOk once the count reaches gorev_h.
    /// </summary>
    private void OnTriggerEnter(Collider col)
    {
      

      if(!Ana.game_b)return;
      
      // The padding gives at least seven characters, so the Substring calls and index 4 stay in
      // range for short names.
      string cn = col.name+"aaa123";
      string t = cn.Substring(0,4);
      string t2 = t.Substring(0,2);
      char mm = cn[4];
      if(t2 == "av" || t2 == "fi")
      {
		  
		 
		 
        // The fifth name character decides whether the task mode counts the contact: in mode 0
        // anything but 6 counts, otherwise 4 counts for mode 1, 2 for mode 2 and 8 for mode 3.
        if(Ana.gorev_m == 0 && mm != '6')
        {
          Ana.gorev_c++;
          if(Ana.gorev_c >= Ana.gorev_h)Ana.LevelOk();
        }
        else 
		  if(mm == '4')
          {
                if(Ana.gorev_m == 1)
                {
                  Ana.gorev_c++;
                  if(Ana.gorev_c >= Ana.gorev_h)Ana.LevelOk();
                }
          }
        else if(mm == '8')
        {
           if(Ana.gorev_m == 3)
           {
             Ana.gorev_c++;
             if(Ana.gorev_c >= Ana.gorev_h)Ana.LevelOk();
           }
        }
        else if(mm == '2')
        {
           if(Ana.gorev_m == 2)
           {
             Ana.gorev_c++;
             if(Ana.gorev_c >= Ana.gorev_h)Ana.LevelOk();
           }
        }
        else if(mm == '6')
        {
        }
        // The third name character is checked with the same digit-to-mode mapping.
        switch(cn[2])
        {
            case '2':
                if(Ana.gorev_m == 2)
                {
                   Ana.gorev_c++;
                   if(Ana.gorev_c >= Ana.gorev_h)Ana.LevelOk();
                }
                break;
            case '4':
                if(Ana.gorev_m == 1)
                {
                   Ana.gorev_c++;
                   if(Ana.gorev_c >= Ana.gorev_h)Ana.LevelOk();
                }

                 break;
            case '6':

                 break;
            case '8':
                if(Ana.gorev_m == 3)
                {
                   Ana.gorev_c++;
                   if(Ana.gorev_c >= Ana.gorev_h)Ana.LevelOk();
                }
                 break;
            case 'D':
                  break;

        }
		 
        // Names with 6 in the fifth place get no blood effect or eating sound.
        if(mm != '6')
        {
            Ana.blood_ps.Play(true);
            Ana.as_avyeme.Play();
        }
 
      }
    }
    
   void OnCollisionEnter(Collision col) {
	
		 
      if(!Ana.game_b)return;
     // Padding with aa keeps Substring(0,2) valid for one-character names.
     string cn = col.collider.name+"aa";
      cn = cn.Substring(0,2);
      if(cn == "ag")// kapı
      {
      }
      else if(cn == "ka")//kapı
      {
          col_stay_b = true;
      }
      else if(cn == "od")//odun
      {
          col_stay_b = true;
      }
      else if(cn == "fi")//fish
      {
          // Contacts with fi objects are passed to the trigger handler for counting.
          OnTriggerEnter(col.collider);
      }

       
    }
    void OnCollisionStay(Collision col)
    {
	
			
			
        if(!Ana.game_b)return;
      string cn = col.collider.name+"aa";
      cn = cn.Substring(0,2);
      if(cn == "ag")// kapı
      {
      }
      else if(cn == "ka")//kapı
      {
          col_stay_b = true;
      }
      else if(cn == "od")//odun
      {
          col_stay_b = true;
      }
    }
    void OnCollisionExit(Collision co)
    {
      // Any contact ending clears the slowdown, whichever collider it was.
      col_stay_b = false;
    }
	/// <summary>
	/// Casts a 70-unit ray from 50 units ahead of the skin and places the aiming sprite over the
	/// hit point, or over the point 70 ahead of the skin on a miss; the sprite is hidden while
	/// Ana.zehirdevrede_b is set.
	/// </summary>
	private void Nisan()
	{
            if(!Ana.zehirdevrede_b)NGUITools.SetActive(Ana.sprite_nisan, true);
            else NGUITools.SetActive(Ana.sprite_nisan, false);

	    Vector3 f = skin.transform.TransformDirection(Vector3.forward*1000);
	    
	    Ray r = new Ray(skin.transform.position+skin.transform.TransformDirection(Vector3.forward*50),f);
	    RaycastHit hit;
	    
	    if(Physics.Raycast(r,out hit,70))
	    {
                var x = Ana.play_cam.WorldToViewportPoint(hit.point);

                float ww,hh;
                hh = Screen.height;
                ww = Screen.width;

                // Viewport coordinates are mapped onto a 1280x720 design canvas stretched to the
                // screen's aspect and centred on zero; at 1920x1080, viewport 0.75,0.5 gives
                // 320,0, and at 1024x768 the canvas becomes 1280x960.
                var ekran_oran = hh/ww;
                var tasarim_oran = 9.0f/16.0f;
                var oran = tasarim_oran/ekran_oran;

                if(ekran_oran <= tasarim_oran)
                {
                    ww = 1280*oran;
                    hh = 720;
                }
                else
                {
                    hh = 720*1.0f/oran;
                    ww = 1280;
                }

                    x.x *= ww;
                    x.x -= ww/2;
                    x.y *= hh;
                    x.y -= hh/2;
				Ana.sprite_nisan.transform.localPosition = x;
	    }
            else
            {
				Vector3 h = skin.transform.position + (skin.transform.TransformDirection(Vector3.forward*70));	       
                var x = Ana.play_cam.WorldToViewportPoint(h);

                float ww, hh;
                hh = Screen.height;
                ww = Screen.width;

                var ekran_oran = hh / ww;
                var tasarim_oran = 9.0f / 16.0f;
                var oran = tasarim_oran / ekran_oran;

                if (ekran_oran <= tasarim_oran)
                {
                    ww = 1280 * oran;
                    hh = 720;
                }
                else
                {
                    hh = 720 * 1.0f / oran;
                    ww = 1280;
                }

                    x.x *= ww;
                    x.x -= ww / 2;
                    x.y *= hh;
                    x.y -= hh / 2;
                Ana.sprite_nisan.transform.localPosition = x;
            }
	}
	/// <summary>
	/// Restores a live, stopped and visible character: clears shark_yedi, the spin counter and
	/// snake_die, sets hiz to 0 and re-enables the skin renderer.
	/// </summary>
	private void Imp()
	{
            shark_yedi = false;
            donkal_c = 0;
            hiz = 0;
            sinek_b = false;
            Ana.snake_die = false;
            rende.enabled = true;
	}
}
