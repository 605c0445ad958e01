/*
 * Drives one flying creature in a Unity scene. Imp arms it from a level table, and LateUpdate then
 * runs each frame while Ana.game_b and expimp are true. While mode is nonzero, the frame does four
 * things: Yilana classifies the distance to Ana.aaaaBas, RotKontrol and RotSerbest issue steering
 * orders, Rot plays those orders out over time, and Mov moves the object along its forward axis.
 * Collisions set flags (carpma, carpzip, yavaslatma_b) that later frames turn into turns,
 * slowdowns or knock-backs. A czehi trigger sets mode to 0, which starts a timed
 * flame-then-explosion sequence ending in Exp; off-screen live objects are frozen by Don and
 * thawed by DonCoz.
 */
using UnityEngine;

public class duck_sc : MonoBehaviour {

	
	
	
	
	
	const float LIM_SU=9f;
	const float LIM_SU_RED=6f;
	const float LIM_KARADAN=3f;
	/// <summary>
	/// Outer square bound of ±170 on x and z; beyond it the object stops moving forward and turns
	/// back.
	/// </summary>
	const float XZ_MIN2=-170f;
	const float XZ_MAX2= 170f;
	/// <summary>
	/// Inner square bound of ±130 on x and z; beyond it the object counts as denizde and free
	/// steering runs on a short 0.5 s timer.
	/// </summary>
	const float XZ_MIN= -130f;
	const float XZ_MAX=  130f;
	
	/// <summary>
	/// rot_emir_b marks a pending steering order, and rot_sureci_b marks an order that Rot is
	/// currently playing out.
	/// </summary>
	bool rot_sureci_b=false;
	bool rot_emir_b=false;
	float x_max,x_min;
	float y_max,y_min;
	float z_max,z_min;
	float rot_nihai_x;
	float rot_nihai_y;
	float rot_hedef_t;
	float rot_dx;
	float rot_dy;
	float rot_top_x;
	float rot_top_y;
	
	int mov_mode;
	
	float idle_o;
	float idle_min_t;
	float idle_max_t;
	float idle_t;
	float idle_c;
	
	public float hiz;
	public float hiz_c=0;
	public float hiz_t;
	public float hiz_min;
	public float hiz_max;
	public float hiz_min_t;
	public float hiz_max_t;
	public float hiz_sinirli;
	public float rot_t;
	public float rot_c;
	public float rot_min_t;
	public float rot_max_t;
	public float rot_denge_o;
	public float roty_sertlik;
	public float roty_genis_min;
	public float roty_genis_max;
	public float rot_genis_min;
	public float rot_genis_max;
	
	Renderer rende;
	public bool expimp;
	float bk_c=0;
	float bk_t;
	bool bk=false;
	public Rigidbody rb;
	public Texture[] tx;
	
	
	
	
	Collider cldr;
	Collider ates_col;
	
	int mode_yilana;
	Vector3 pos;
	
	bool don_b=false;
	int mode=0;
	
	bool carpma = false;
	float c_don=0;
	
	
	bool yavaslatma_b=false;
	float yavaslatma_c=0;
	
	Vector3 sonkara_pos;
	bool denizde = false;
	float rotself_c=0;
	float rotself_t=0;
	float rotself_z;
	float rotself_dz;

	
	void Start () {
		expimp=true;
		// Start expects at least two ParticleSystems among the children (flame first, explosion
		// second) and two AudioSources on the object, taken in the order Unity returns them.
		rende=(Renderer)this.gameObject.GetComponentInChildren(typeof(Renderer));
		rb=(Rigidbody)this.gameObject.GetComponent("Rigidbody");
		rb.mass=0.1f;
		cldr=this.gameObject.GetComponentInChildren(typeof(Collider)) as Collider;

		pos=this.transform.position;
		denizde = false;
		an0="inAirDeath";
		an1="fly";
		an2="glide";
		an3="groundedDeath";
		an4="swim";
		
		ParticleSystem[] ps;
		ps = this.gameObject.GetComponentsInChildren<ParticleSystem>();
		alev_ps=ps[0];
		patla_ps=ps[1];
		AudioSource[] ass;
		ass = this.gameObject.GetComponents<AudioSource>();
		as_1=ass[0];
		as_2=ass[1];
		
	}
	void LateUpdate() { 
		if(!Ana.game_b){
			return;
		}
		if(!expimp){
			return;
		}
		
		// Frozen case: a frozen object thaws as soon as it is visible, but a live object stays
		// frozen and skips the frame until that happens. A dead object (mode 0) is always thawed
		// so it can fall.
		if(don_b){
			if(rende.isVisible){
				DonCoz();
			}
			
			if(mode!=0){
				return;
			}
			DonCoz();
		}else{
			// mode_yilana still holds last frame's value here. Example: at state 1 a live
			// off-screen object freezes after 5 s, at 0 or 3 it freezes on the next frame, and at
			// 2 it waits Ana.donma2_t.
			if(mode!=0 && rende.isVisible==false){
				float donma_t = Ana.donma2_t;
				switch(mode_yilana){
				case 0:
					donma_t = 0;
					break;
				case 3:
					donma_t = 0;
					break;
				case 1:
					donma_t = 5;
					break;
				}
				                   
				c_don += Time.deltaTime;
				if(c_don>donma_t){
					c_don=0;
					Don();
					return;
				}
			}
		}
		// pos is still last frame's position, so denizde lags one frame; sonkara_pos keeps the
		// last position seen inside the ±130 square, which RotSerbest steers back toward.
		if(pos.x<XZ_MIN || pos.z<XZ_MIN || pos.x>XZ_MAX || pos.z>XZ_MAX){
			denizde = true;
		}else{
			denizde = false;
			sonkara_pos = transform.position;  
		}
		
		pos = transform.position;
		if(mode!=0){
			// While alive the death timer is held at 0, so the countdown always starts fresh when
			// mode becomes 0.
			c_dead=0;
			Yilana();
			if(mode==2){
				
				
				RotKontrol();
				Rot();
				RotSelf();
				
				hiz_c += Time.deltaTime;
				if(hiz_c>hiz_t){
					hiz_c=0;
					hiz_t = Random.Range(hiz_min_t,hiz_max_t);
					hiz = Random.Range(hiz_min,hiz_max);
				}
				MovCtrl();
				Mov();
				// Knock-back for a carpzip collision: pushes the object up and back, then sets
				// rot_t to rot_c+0.3 so that RotSerbest waits 0.3 s before its next free turn.
				if(carpzip){
					
					rigidbody.AddForce(Vector3.up*80+transform.TransformDirection(Vector3.back*10));
					transform.position += transform.TransformDirection(Vector3.back*0.5f);
					transform.position += transform.TransformDirection(Vector3.up*0.5f);
					carpzip=false;
					rot_t=rot_c+0.3f;
				}
				
			}
			
		}else{
			
			// Death sequence timed by c_dead. From 0 to 3 s the flame starts once with a score
			// sound. Just past 3 s the flame stops, the mesh hides and the explosion plays. Past
			// 3.9 s Exp removes the object.
			c_dead += Time.deltaTime;
			if(c_dead>3.9f){
				if(alev_ps.isPlaying){
					alev_ps.Stop();
				}
				patla_ps.Stop();
				Exp();
			}else if(c_dead>3f){
				if(alev_ps.isPlaying){

					alev_ps.Stop();
					rende.enabled=false;
					patla_ps.Play();

					if(Ana.Sans(0.5f)) Ana.as_hurt2.Play();
					else Ana.as_hurt1.Play();
				}
			}else{
				if(!alev_ps.isPlaying){
					alev_ps.Play();
					Ana.as_puan1.Play();
				}
			}
		}
		Anim();
		// Roll is kept within ±35 degrees after all rotation for the frame, including RotSelf.
		if(Ana.Aci180(transform.rotation.eulerAngles.z)>35)
			transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x,transform.rotation.eulerAngles.y,35);
		if(Ana.Aci180(transform.rotation.eulerAngles.z)<-35)
			transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x,transform.rotation.eulerAngles.y,-35);
		// A live object moves only through its transform, so physics velocity is cleared every
		// frame. A dead one keeps only vertical velocity, damped by 1% per frame, so it falls
		// straight.
		if(mode!=0){
			rigidbody.velocity = Vector3.zero;
			rigidbody.angularVelocity = Vector3.zero;
		}else{
			rigidbody.velocity = new Vector3(0,rigidbody.velocity.y*0.99f,0);
		}
		if(mode==0){
			// A dead object that reaches the water line is held just above it and given a fixed
			// drift on x and z plus a spin around y.
			if(transform.position.y<Ana.su_y+0.2f){
				transform.position = new Vector3(transform.position.x,Ana.su_y+0.1f,transform.position.z);
				rigidbody.velocity = new Vector3(2.3f,0,2.3f);
				rigidbody.angularVelocity = new Vector3(0,3,0);
			}			
		}
		Au();
	}
	
	void Yilana(){
		
		// The thresholds are tested in order: below yakin_mesa gives 1, below kova_mesa gives 2,
		// above uzak_mesa gives 3, and anything else gives 0.
		float mesa = Vector3.Distance(pos,Ana.aaaaBas.transform.position);
		if(mesa<Ana.yakin_mesa){
			mode_yilana=1;
			
		}else if(mesa<Ana.kova_mesa){
			mode_yilana=2;
		}else if(mesa>Ana.uzak_mesa){
			mode_yilana=3;
		}else{
			mode_yilana=0;
		}
		
		
		
	}
	
	void RotKontrol(){
		// bk is a cooldown: after any steering order, no new one is chosen for bk_t seconds (0.5,
		// 0.3 or 0.2 depending on the case).
		if(bk==true){
			bk_c += Time.deltaTime;
			if(bk_c>bk_t){
				bk_c=0;
				bk=false;
			}
		}else{
		y_min = Ana.TerH(transform.position.x,transform.position.z) + Ana.kus_min_y;
		y_max = Ana.su_y + Ana.kus_max_y;
		// Below the floor (terrain height plus kus_min_y) the object pitches to a negative x
		// angle, which in Unity raises the nose, and is snapped to the floor. Above su_y+kus_max_y
		// it takes a positive x angle, which lowers the nose.
		if (transform.position.y < y_min){
			float xaci = Random.Range(-rot_genis_max,-rot_genis_min);
			RotEmirVerEuler(xaci,transform.rotation.eulerAngles.y,0.4f);
			transform.position = new Vector3(transform.position.x,y_min,transform.position.z);
			bk = true;
			bk_c=0;
			bk_t=0.5f;
		}else if (transform.position.y > y_max){
			float xaci = Random.Range(rot_genis_min,rot_genis_max);
			RotEmirVerEuler(xaci,transform.rotation.eulerAngles.y,0.4f);
			bk = true;
			bk_c=0;
			bk_t=0.5f;
		}else{
			
			if(carpma){
				
				carpma=false;
				// The integer overloads exclude the maximum, so pitch is -30..29 and the relative
				// yaw is 120..239, a turn of roughly half a circle.
				float xaci = Random.Range(-30,30);
				float yaci = Random.Range(120,240);
				RotEmirVerSagaSolaYukariAsagi(xaci,yaci,0.2f);
				bk = true;
			bk_c=0;
			bk_t=0.3f;
			}else 
			if(pos.x<XZ_MIN2 || pos.z<XZ_MIN2 || pos.x>XZ_MAX2 || pos.z>XZ_MAX2){
				float xaci = Random.Range(-30,30);
				float yaci = Random.Range(120,240);
				RotEmirVerSagaSolaYukariAsagi(xaci,yaci,0.2f);
				bk = true;
			bk_c=0;
			bk_t=0.3f;
			}else
			if(mode_yilana==1){
				// When stepping 0.1 forward brings it closer to Ana.aaaaBas, the object turns to
				// that object's own heading plus a deviation of -75..74 degrees within 0.1 s.
				Vector3 ileri_pos = pos + transform.TransformDirection(Vector3.forward*0.1f);
				if(Vector3.Distance(ileri_pos,Ana.aaaaBas.transform.position)<Vector3.Distance(pos,Ana.aaaaBas.transform.position)){
					float yaci = Ana.aaaaBas.transform.rotation.eulerAngles.y;
					float sapma= Random.Range(-75,75);
					yaci+=sapma;
					RotEmirVerEuler(0,yaci,0.1f);
					bk = true;
			bk_c=0;
			bk_t=0.2f;
				}else{
					RotSerbest();
				}
			}else{
				RotSerbest();
			}
		
			
		}
		}
	}
	
	void RotSerbest(){
		bool carpma_tetikle = false;
		rot_c += Time.deltaTime;
		// Outside the ±130 square rot_t is forced to 0.5, so a new free turn comes at most every
		// half second.
		if(pos.x<XZ_MIN || pos.z<XZ_MIN || pos.x>XZ_MAX || pos.z>XZ_MAX) {rot_t=0.5f; carpma_tetikle=true;}
		if(rot_c>rot_t){
			rot_c=0;
			rot_t = Random.Range(rot_min_t,rot_max_t);
			// Out at sea, with a 99% chance and when more than 3 units from sonkara_pos, the
			// object aims back toward that point with a yaw spread of -60..59 degrees. Otherwise
			// it makes a random turn.
			if(denizde){
				if(Ana.Sans(0.99f)){
					float kara_mesa = Vector3.Distance(pos,sonkara_pos);
					if(kara_mesa>3){
						Quaternion kara_rot = Quaternion.LookRotation(sonkara_pos-pos);
						float kara_yaci = kara_rot.eulerAngles.y;
						kara_yaci += Random.Range(-60,60);
						kara_rot = Quaternion.Euler(kara_rot.eulerAngles.x,kara_yaci,kara_rot.eulerAngles.z);
						RotEmirVerQuad(kara_rot,0.2f);
						return;
					}
				}
			}
			float xaci;
			float yaci;
			// Turn duration is roty_sertlik*10. Example: roty_sertlik 0.105 from Imp gives a 1.05
			// s turn. Yaw is flipped with probability rot_denge_o and pitch with probability 0.5.
			float hedef_t = roty_sertlik*10f;
			yaci = Random.Range(roty_genis_min,roty_genis_max);
			if(Ana.Sans(rot_denge_o)){
				yaci*=-1;
			}
			xaci = Random.Range(rot_genis_min,rot_genis_max);
			if(Ana.Sans(0.5f)){
				xaci*=-1;
			}
			RotEmirVerSagaSolaYukariAsagi(xaci,yaci,hedef_t);
		}
	}
	
	/// <summary>
	/// Takes x and y as degrees relative to the current orientation. Clearing rot_sureci_b cancels
	/// any turn in progress, so Rot starts this order on its next call.
	/// </summary>
	void RotEmirVerSagaSolaYukariAsagi(float x, float y, float t){
		rot_sureci_b = false;
		rot_nihai_x = x;
		rot_nihai_y = y;
		rot_hedef_t = t;
		rot_emir_b=true;
		rot_top_x = 0;
		rot_top_y = 0;
	}
	void RotEmirVerQuad(Quaternion q, float t){
		rot_sureci_b = false;
		// Converts an absolute target into a change from the current Euler angles via Ana.Aci180,
		// so Rot can apply it as a relative turn.
		rot_nihai_x = Ana.Aci180(q.eulerAngles.x - transform.rotation.eulerAngles.x);
		rot_nihai_y = Ana.Aci180(q.eulerAngles.y - transform.rotation.eulerAngles.y);
		rot_hedef_t = t;
		rot_emir_b=true;
	}
	void RotEmirVerEuler(float x, float y, float t){
		rot_sureci_b = false;
		rot_nihai_x = Ana.Aci180(x - transform.rotation.eulerAngles.x);
		rot_nihai_y = Ana.Aci180(y - transform.rotation.eulerAngles.y);
		rot_hedef_t = t;
		rot_emir_b=true;
	}
	
	void RotSelf(){
		rotself_c += Time.deltaTime;
		// Every 1..6 s (integer range) a new roll target of 0..14 degrees and a step of 0.05..0.75
		// are picked, with both signs flipped together half the time. The step is applied per
		// call, not scaled by deltaTime.
		if(rotself_c>rotself_t){
			rotself_c=0;
			rotself_t=Random.Range(1,7);
			rotself_dz = Random.Range(0.05f,0.75f);
			
			rotself_z = Random.Range(0,15);
			if(Ana.Sans(0.5f)){
				rotself_dz *= -1;
				rotself_z  *= -1;
			}
		}
		// Roll advances toward rotself_z and stops once it passes it, so the object holds a slight
		// bank.
		if(rotself_dz<0){
			if(Ana.Aci180(transform.rotation.eulerAngles.z)>rotself_z) transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x,transform.rotation.eulerAngles.y,transform.rotation.eulerAngles.z+rotself_dz);
		}else{
			if(Ana.Aci180(transform.rotation.eulerAngles.z)<rotself_z) transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x,transform.rotation.eulerAngles.y,transform.rotation.eulerAngles.z+rotself_dz);
		}
		
	}
	
	void Rot(){
		if(!rot_sureci_b && rot_emir_b){
			rot_emir_b=false;
			rot_sureci_b=true;
			rot_top_x=0;
			rot_top_y=0;
		}
		if(rot_sureci_b){
			// The per-frame step is total/duration scaled by deltaTime. Example: 60 degrees over
			// 0.2 s at a deltaTime of 0.02 gives 6 degrees per frame. The last step is clipped to
			// the remainder, and when either axis finishes the whole turn ends.
			rot_dx = (Time.deltaTime*rot_nihai_x)/rot_hedef_t;
			rot_dy = (Time.deltaTime*rot_nihai_y)/rot_hedef_t;
			float kalan;
			kalan = Mathf.Abs(rot_nihai_x)-Mathf.Abs(rot_top_x);
			if(kalan<Mathf.Abs(rot_dx)){
				rot_dx =Mathf.Sign(rot_dx)*kalan;
				rot_sureci_b = false;
			}
			kalan = Mathf.Abs(rot_nihai_y)-Mathf.Abs(rot_top_y);
			if(kalan<Mathf.Abs(rot_dy)){
				rot_dy =Mathf.Sign(rot_dy)*kalan;
				rot_sureci_b = false;
			}
			
			float aci_x = transform.rotation.eulerAngles.x;
			float aci_y = transform.rotation.eulerAngles.y;
			transform.rotation = Quaternion.Euler(aci_x+rot_dx,aci_y+rot_dy,transform.rotation.eulerAngles.z);
			rot_top_x += rot_dx;
			rot_top_y += rot_dy;
		}
		
	}
	
	void MovCtrl(){
		mov_mode=0;
		// Past ±170 forward motion stops (mov_mode 2), carpma forces a turn-back, and x and z are
		// pulled 1% toward the origin each frame.
		if(pos.x<XZ_MIN2 || pos.z<XZ_MIN2 || pos.x>XZ_MAX2 || pos.z>XZ_MAX2){
			mov_mode=2;
			carpma = true;
			transform.position = new Vector3(transform.position.x*0.99f,transform.position.y,transform.position.z*0.99f);
		}else{
			// After a collision, yavaslatma_b gives 0.5 s of travel at hiz_sinirli instead of hiz.
			if(yavaslatma_b){
				mov_mode=1;
				yavaslatma_c+=Time.deltaTime;
				if(yavaslatma_c>0.5f){
					yavaslatma_b=false;
					yavaslatma_c=0;
				}
			}
		}
	}
	
	void Mov(){
		switch(mov_mode){
		case 0:
			float nihai_hiz = hiz*1.0f;
			// When the object is near Ana.aaaaBas (mode_yilana 1 or 2) or Ana.ates_kacismasi_b is
			// set, the random cruising speed is replaced by 2.5 times Ana.speedrun.
			if(mode_yilana==1 || mode_yilana==2 || Ana.ates_kacismasi_b)
			{
				nihai_hiz = Ana.speedrun*2.5f;
			}
			Vector3 yeni_pos = transform.position + transform.TransformDirection(Vector3.forward*nihai_hiz*Time.deltaTime);
			transform.position = yeni_pos;
			break;
		case 1:
				
			Vector3 yavas_pos = transform.position + transform.TransformDirection(Vector3.forward*hiz_sinirli*Time.deltaTime);
			transform.position = yavas_pos;
			
				break;
		case 2:
			break;
		case 3:
		break;
		default:
			break;
		}
	}
	
	void Don(){
		// Freezes the object: no gravity, trigger-only collider, zero velocity and a sleeping
		// body. DonCoz undoes all but the velocity.
		gameObject.rigidbody.useGravity = false;
		cldr.isTrigger = true;
		rigidbody.velocity= new Vector3(0,0,0);
		rigidbody.angularVelocity=new Vector3(0,0,0);
		rigidbody.Sleep();
		don_b=true;
	}
	
	void DonCoz(){
		cldr.isTrigger = false;
		gameObject.rigidbody.useGravity = true;
		don_b=false;
	}

	

	void Anim(){
		if(mode==0){
			// Dead object: plays the grounded animation within 0.3 of the terrain height and the
			// in-air one otherwise.
			if(transform.position.y-Ana.TerHLimitsiz(transform.position.x,transform.position.z)<0.3f){
				if(animation.IsPlaying(an3)==false){
					animation.CrossFade(an3, 0.05f);
				}
			}else{
				if(animation.IsPlaying(an0)==false){
					animation.CrossFade(an0, 0.05f);
				}
			}
		} else {
			// A live object below su_y is clamped just under the surface and swims.
			if(transform.position.y<Ana.su_y){
				transform.position = new Vector3(transform.position.x,Ana.su_y-0.1f,transform.position.z);
				if(animation.IsPlaying(an4)==false){
					animation.CrossFade(an4, 0.1f);
				}
			}else{
				// Glide is used only when the pitch is above 1 degree, no turn is in progress and
				// the object is not near Ana.aaaaBas. Otherwise it flies, with a faster playback
				// rate when near or escaping.
				if(Ana.Aci180(transform.rotation.eulerAngles.x)>1 && rot_sureci_b==false && mode_yilana!=1 && mode_yilana!=2){
					animation[an2].speed = hiz*0.2f;
					if(animation.IsPlaying(an2)==false){
						animation.CrossFade(an2, 0.05f);
					}
				}else{
					if(mode_yilana==1 || mode_yilana==2 || Ana.ates_kacismasi_b){
						animation[an1].speed = hiz*0.5f;
					}else{
						animation[an1].speed = hiz*0.2f;
					}
					if(animation.IsPlaying(an1)==false){
						animation.CrossFade(an1, 0.0f);
					}
				}
			}
		}

	}
	
	
	AudioSource as_1;
	AudioSource as_2;
	AudioSource as_3;
	float c_au;
	float t_au;
	void Au(){
		if(mode==0){
			if(as_1.isPlaying)as_1.Stop();
			if(as_2.isPlaying)as_2.Stop();
		}else{
			// t_au starts at 0, so a live object calls almost at once. After that, every 2.5–3.6 s
			// it plays one of its two sources chosen at random, at full or 30% of Ana.set_sound
			// volume.
			c_au+=Time.deltaTime;
			if(c_au>t_au){
				if(mode_yilana==1 || mode_yilana==2 || Ana.ates_kacismasi_b){
					as_1.volume = Ana.set_sound*1f;
					as_2.volume = Ana.set_sound*1f;
				}else{
					as_1.volume = Ana.set_sound*0.3f;
					as_2.volume = Ana.set_sound*0.3f;
				}
				
				c_au=0;
				t_au = Random.Range(2.5f,3.6f);
				
				if(Ana.Sans(0.5f)){
					if(as_1.isPlaying!=true){
						as_1.Play();
					}
				}else{
					if(as_2.isPlaying!=true){
						as_2.Play();
					}
				}
			}
		}
	}
	
	string an0,an1,an2,an3,an4;
	ParticleSystem alev_ps;
	ParticleSystem patla_ps;
	
	float c_dead=0;
	
    void OnCollisionEnter(Collision co) { 
		// Colliders whose name starts with T are ignored.
		if(co.collider.name[0]=='T') return;
			// Padding with 12345 guarantees index 4 and a four-character prefix exist. Example:
			// kaya4 sets carpma, kaya1 sets carpzip, and agac becomes agac12345 and sets carpma.
			string ad = co.collider.name+"12345";
			char sayi = ad[4];
			ad = ad.Substring(0,4);
			if(ad=="kaya"){
				if(sayi=='3' || sayi=='4' || sayi=='5'){
					carpma=true;
				}else{
					carpzip=true;
					yavaslatma_b=true;
				}
			}else if(ad=="agac"){
				carpma=true;
			}else if(ad=="odun" || ad=="muce" || ad=="mant"){
					// Colliders named odun, muce or mant knock the object back 60% of the time and
					// otherwise make it turn back.
					if(Ana.Sans(0.6f)){
						carpzip=true;
						yavaslatma_b=true;
					}else{
						carpma=true;
					}
			}
			// Every turn-back collision also starts the 0.5 s slowdown.
			if(carpma){
				yavaslatma_b=true;
			}
    }
	
	void OnTriggerEnter(Collider co) {
		// Concatenation uses the collider's ToString, and the padding keeps Substring(0,5) in
		// range.
		string ad = co+"12345";
		ad = ad.Substring(0,5);
		// The mode check makes this fire once per life: it switches to the death sequence, adds
		// 100 points, and advances the goal count when Ana.gorev_m is 4 or 0.
		if(ad=="czehi" && mode!=0){
			mode = 0;
			Ana.PuanAddZehir(100);
			if(Ana.gorev_m==4 || Ana.gorev_m==0){
				Ana.gorev_c++;
				if(Ana.gorev_c>=Ana.gorev_h){
					Ana.LevelOk();
				}
			}
		}
	}
	
	void Exp(){
		// Clearing expimp makes LateUpdate skip this object until Imp sets it again. The object is
		// also parked far above the scene with its collider and physics disabled.
		expimp = false;
		animation.Stop();
		gameObject.transform.position = new Vector3(0,1234567f,0);
		gameObject.rigidbody.useGravity = false;
		cldr.isTrigger = true;
		cldr.enabled = false;
		rigidbody.velocity = new Vector3(0,0,0);
		rigidbody.angularVelocity = new Vector3(0,0,0);
		rigidbody.Sleep();
	}
	
	
	bool carptidon_b = false;
	bool beyaz_b = false;
	float zor_x = 0f;
	public float rot_hiz = 0f;
	public float animmovehiz = 0f;
	public int mod;
	public int rot_cy=0;
	public float c=0;
	public float rot_i;
	public float rot_iy;
	public bool rot_yon;
	Quaternion q;
	float t_x,t_y,t_z;
	float c_x,c_y,c_z;
	float ax,ay,az;
	float vv;
	float px,py,pz;
	float lx,ly,lz;
	float cl_x,cl_y,cl_z;
	bool carpzip=false;
	
	/// <summary>
	/// lev_av_no packs the level and entry as level*1000+entry. Example: 2005 gives level 2, entry
	/// 5.
	/// </summary>
	void Imp(uint lev_av_no){
		uint lev_no = lev_av_no/1000;
		uint av_no = lev_av_no%1000;
		if(Ana.levs[lev_no].avlar[av_no].renk==2 || Ana.levs[lev_no].avlar[av_no].renk==3){
			beyaz_b=true;
		}else{
			beyaz_b=false;
		}
		// The renk value indexes tx directly and, when it is 2 or 3, sets beyaz_b.
		rende.material.mainTexture = tx[Ana.levs[lev_no].avlar[av_no].renk];

		rende.enabled = true;
		cldr.enabled=true;
		cldr.isTrigger=false;
		gameObject.rigidbody.useGravity = true;
		expimp = true;
		
		denizde = false;
		
		carpma = false;
		don_b=false;
		mode = 2;
		hiz_sinirli=1;
		mov_mode=0;
		idle_o=0.8f;
		idle_min_t=0.5f;
		idle_max_t=1;
		

		// Each table value is scaled by carpan (Ana.man_zorluk+0.5) and capped at 1. Example:
		// hiz_p 0.5 with man_zorluk 0.5 gives 0.5, so speed changes every 1.5–6 s.
		float carpan = Ana.man_zorluk+0.5f;
		float deger = 0.5f;
		float gercek_p = 0.5f;
		
		deger =Ana.levs[lev_no].avlar[av_no].hiz_p;
		gercek_p = carpan*deger;
		if(gercek_p>1){
			gercek_p=1;
		}
		hiz_min_t = 0.5f+2f*(1-gercek_p);
		hiz_max_t = hiz_min_t*4;
		hiz_t=1;
		
		deger =Ana.levs[lev_no].avlar[av_no].hiz_v;
		gercek_p = carpan*deger;
		if(gercek_p>1){
			gercek_p=1;
		}
		// Example: hiz_v scaled to 0.5 gives hiz_min of 0.95 times speedrun and hiz_max of 1.425
		// times speedrun. hiz starts at speedrun until the first re-roll after 1 s.
		hiz_min = (0.6f+0.7f*gercek_p)*Ana.speedrun;
		hiz_max = hiz_min*1.5f;
		hiz = Ana.speedrun;

		deger =Ana.levs[lev_no].avlar[av_no].rot_p;
		gercek_p = carpan*deger;
		if(gercek_p>1){
			gercek_p=1;
		}
		rot_min_t = 0.1f+0.5f*(1-gercek_p);
		rot_max_t = rot_min_t*3;
		rot_t=1;
		
		deger =Ana.levs[lev_no].avlar[av_no].rot_t;
		gercek_p = carpan*deger;
		if(gercek_p>1){
			gercek_p=1;
		}
		// A higher rot_t gives shorter turns. Example: 0.5 gives (0.1+0.95)*0.1, which is 0.105.
		roty_sertlik = 0.1f+(1.9f)*(1-gercek_p);
		roty_sertlik*=0.1f;
		
		deger =Ana.levs[lev_no].avlar[av_no].rot_y;
		gercek_p = carpan*deger;
		if(gercek_p>1){
			gercek_p=1;
		}
		roty_genis_min = 5+17f*gercek_p;
		roty_genis_max = roty_genis_min*4;
		
		deger =Ana.levs[lev_no].avlar[av_no].rot_o;
		// rot_o is used unscaled. Example: 0.5 gives a 0.5 chance of flipping each free turn's yaw
		// direction.
		rot_denge_o = 0.1f+(0.8f)*(1-deger);

		deger =Ana.levs[lev_no].avlar[av_no].ekA;
		gercek_p = carpan*deger;
		if(gercek_p>1){
			gercek_p=1;
		}
		rot_genis_min = 1+7f*gercek_p;
		rot_genis_max = rot_genis_min*4;
		
		deger =Ana.levs[lev_no].avlar[av_no].ekB;
		gercek_p = carpan*deger;
		if(gercek_p>1){
			gercek_p=1;
		}
		zor_x = gercek_p;
		
		
		// Any death effects still running from a previous life are stopped.
		if(alev_ps.isPlaying){
				alev_ps.Stop();
		}
		if(patla_ps.isPlaying){
				patla_ps.Stop();
		}
	}
}
