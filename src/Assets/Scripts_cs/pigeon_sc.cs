/*
 * Runs one flying creature: it wanders and steers in flight, changes speed, reacts to collisions,
 * plays a fall-and-explode sequence after being hit, and freezes while off screen. LateUpdate
 * drives everything each frame. After its gates it handles freezing, then branches on mode. Mode 2
 * flies through RotKontrol, Rot, RotSelf, MovCtrl and Mov, and mode 0 runs the death timeline that
 * ends in Exp. Turns are queued by the RotEmirVer methods as target angles plus a duration, which
 * Rot then applies in slices over later frames. The collision callbacks only set flags (carpma,
 * carpzip, yavaslatma_b) that later frames consume. Imp loads per-level tuning from Ana and puts
 * the creature back into mode 2.
 */
using UnityEngine;
using System;

/// <summary>
/// State machine keyed on mode: 0 means falling or dead, and any other value is alive. Only mode 2
/// steers and moves; other living modes still get the distance class, animation, physics zeroing
/// and audio.
/// </summary>
public class pigeon_sc : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Lets LateUpdate run; Exp clears this flag and Imp sets it again.
        expimp = true;

        // Used for visibility tests that drive freezing and thawing, for hiding the body when it
        // explodes, and for the texture swap in Imp.
        rende = this.gameObject.GetComponentInChildren<Renderer>();

        rb = this.gameObject.GetComponent("Rigidbody") as Rigidbody;
        rb.mass = 0.1f;
        // Switched between trigger and solid by Don and DonCoz, and disabled by Exp.
        cldr = this.gameObject.GetComponentInChildren<Collider>(); 

        // Cached position. LateUpdate runs its sea test before refreshing it, so that test sees
        // the previous frame's position.
        pos = this.transform.position;

        denizde = false;

        // Anim plays an0 while falling in the air after death, an3 when the dead body is near the
        // ground, an1 for flapping and an2 for gliding.
        an0 = "inAirDeathGoToFall";
        an1 = "fly";
        an2 = "glide";
        an3 = "groundedDeath";
        an4 = "swim";

        // Depends on child order: the first particle system is the flame and the second is the
        // explosion. Fewer than two throws IndexOutOfRangeException.
        ParticleSystem[] ps = this.gameObject.GetComponentsInChildren<ParticleSystem>();
        alev_ps = ps[0];
        patla_ps = ps[1];

        // Needs two AudioSources on this object; Au picks between them at random.
        AudioSource[] ass = this.gameObject.GetComponents<AudioSource>();
        as_1 = ass[0];
        as_2 = ass[1];
    }

    /// <summary>
    /// Runs after every Update, in this order: gates, freeze handling, sea test, mode behaviour,
    /// animation, roll clamp, physics and audio.
    /// </summary>
    void LateUpdate()
    {
        // While the global game flag is off, nothing runs and every timer pauses.
        if (!Ana.game_b)
        {
            return;
        }

        // Cleared by Exp, so a parked creature does nothing until Imp runs.
        if (!expimp)
        {
            return;
        }

        //ZEHIR - TM VUNDU ATINCA BUZLU BAYPASS
        if (don_b)
        {
            if (rende.isVisible)
            {
                // Thaws as soon as the creature is visible again. A living creature still skips
                // the rest of this frame because of the next check.
                DonCoz();
            }

            // A frozen living creature stays inert. A dead one (mode 0) is thawed unconditionally
            // below and continues, so its death sequence always runs.
            if (mode != 0)
            {
                return;
            }

            DonCoz();  //TM ZEHIR
        }
        else
        {
            if (mode != 0)
            {
                // Only off-screen living creatures count toward freezing. The delay depends on
                // last frame's distance class: classes 0 and 3 freeze on the first off-screen
                // frame, class 1 after 5 s, and class 2 after Ana.donma2_t.
                if (!rende.isVisible)
                {
                    float donma_t;
                    
                    if (mode_yilana == 0 || mode_yilana == 3)
                    {
                        donma_t = 0f;
                    }
                    else if (mode_yilana == 1)
                    {
                        donma_t = 5f;
                    }
                    else
                    {
                        donma_t = Ana.donma2_t;
                    }

                    // c_don is reset only when a freeze happens, so off-screen time adds up across
                    // visible spells. For example, in class 1, 3 s off screen then 2.1 s more
                    // freezes it.
                    c_don += Time.deltaTime;
                    if (c_don > donma_t)
                    {
                        c_don = 0f;
                        // Freezing ends the frame; the next frame takes the don_b branch.
                        Don();
                        return;
                    }
                }
            }            
        }
        //ZEHIR - TM VUNDU ATINCA BUZLU BAYPASS

        //OYNANIS ON
        if (pos.x<XZ_MIN || pos.z<XZ_MIN || pos.x>XZ_MAX || pos.z>XZ_MAX)
        {
            // Outside the inner ±130 square on x or z counts as over the sea. While inside, the
            // latest position is stored in sonkara_pos so RotSerbest can steer back toward it.
            denizde = true;
        }
        else
        {
            denizde = false;
            sonkara_pos = this.transform.position;
        }

        pos = this.transform.position;
        if (mode != 0)
        {
            // Held at zero while alive, so the death timeline always starts from 0 s.
            c_dead = 0f;
            Yilana();

            if (mode == 2)
            {
                // RotKontrol may queue a turn, Rot applies one slice of it, and RotSelf nudges the
                // roll.
                RotKontrol();
                Rot();
                RotSelf();

                // Every hiz_t seconds, draws a new interval from [hiz_min_t, hiz_max_t) and a new
                // cruising speed from [hiz_min, hiz_max).
                hiz_c += Time.deltaTime;//HIZ
                if (hiz_c > hiz_t)
                {
                    hiz_c = 0f;
                    hiz_t = UnityEngine.Random.Range(hiz_min_t, hiz_max_t);
                    hiz = UnityEngine.Random.Range(hiz_min, hiz_max);
                }

                MovCtrl(); 
                Mov();

                // Set by a glancing collision. Pushes the creature up and back by force, shifts it
                // 0.5 units back and 0.5 up in local space, and sets rot_t so the next free turn
                // comes about 0.3 s later.
                if (carpzip)
                {
                    this.rigidbody.AddForce(Vector3.up * 80f + this.transform.TransformDirection(Vector3.back * 10f));
                    this.transform.position += this.transform.TransformDirection(Vector3.back * 0.5f);
                    this.transform.position += this.transform.TransformDirection(Vector3.up * 0.5f);
                    carpzip = false;
                    rot_t = rot_c + 0.3f;
                }
            }
        }
        else
        {
            //EXPLOSION
            c_dead += Time.deltaTime;
            // Death timeline: the flame burns from 0 to 3 s, the explosion plays from 3 to 3.9 s,
            // and after 3.9 s Exp parks the creature. That last step ends all further frames
            // through expimp.
            if (c_dead > 3.9f)
            {
                if (alev_ps.isPlaying)
                {
                    alev_ps.Stop();
                }
                patla_ps.Stop();
                Exp();
            }
            else if (c_dead > 3f)
            {
                if (alev_ps.isPlaying)
                {
                    alev_ps.Stop();
                    // Runs once, because the flame is stopped here: it hides the body, starts the
                    // explosion and picks one of two hurt sounds through Ana.Sans(0.5f).
                    rende.enabled = false;
                    patla_ps.Play();

                    if (Ana.Sans(0.5f))
                    {
                        Ana.as_hurt2.Play();
                    }
                    else
                    {
                        Ana.as_hurt1.Play();
                    }
                }
            }
            else
            {
                //WALA BURASI 2,9sn ALEV YANIYOR
                if (!alev_ps.isPlaying)
                {
                    // The isPlaying check starts the flame and the points sound only once, not
                    // every frame.
                    alev_ps.Play();
                    Ana.as_puan1.Play();
                }               
            }
        }

        Anim();

        // Keeps the roll, as measured by Ana.Aci180, inside ±35 degrees. RotSelf can push it past
        // that limit.
        if (Ana.Aci180(this.transform.rotation.eulerAngles.z) > 35f)
        {
            this.transform.rotation = Quaternion.Euler(this.transform.rotation.eulerAngles.x, this.transform.rotation.eulerAngles.y, 35f);
        }
        else if (Ana.Aci180(this.transform.rotation.eulerAngles.z) < -35f)
        {
            this.transform.rotation = Quaternion.Euler(this.transform.rotation.eulerAngles.x, this.transform.rotation.eulerAngles.y, -35f);
        }

        //FIZIKLER
        if (mode != 0)
        {
            // A living body loses all physics motion every frame, so only the transform writes in
            // Mov and RotKontrol move it.
            this.rigidbody.velocity = Vector3.zero;
            this.rigidbody.angularVelocity = Vector3.zero;
        }
        else
        {
            // A dead body falls straight down: horizontal velocity is removed and vertical
            // velocity is damped by 1% per frame.
            this.rigidbody.velocity = new Vector3(0f, this.rigidbody.velocity.y * 0.99f, 0f);
        }

        if (mode == 0)
        {
            if (this.transform.position.y < Ana.su_y + 0.2f)
            {
                this.transform.position = new Vector3(this.transform.position.x, Ana.su_y + 0.1f, this.transform.position.z);
                this.rigidbody.velocity = new Vector3(2.3f, 0f, 2.3f);
                this.rigidbody.angularVelocity = new Vector3(0f, 3f, 0f);
            }
        }

        Au();
    }


    /// <summary>
    /// Sets mode_yilana from the distance to Ana.aaaaBas, testing in this order. Assuming
    /// thresholds 5, 15 and 40, a distance of 3 gives 1, 10 gives 2, 20 gives 0 and 50 gives 3.
    /// </summary>
    void Yilana()
    {
        float mesa = Vector3.Distance(pos, Ana.aaaaBas.transform.position);
        
        if (mesa < Ana.yakin_mesa)
        {
            mode_yilana = 1; //yakin
        }
        else if (mesa < Ana.kova_mesa)
        {
            mode_yilana = 2;
        }
        else if (mesa > Ana.uzak_mesa)
        {
            mode_yilana = 3;
        }
        else
        {
            mode_yilana = 0;
        }
    }

    /// <summary>
    /// Tries the rules in priority order (wait, altitude band, boundary or collision, near
    /// approach), and only if none fires does it call free wandering.
    /// </summary>
    void RotKontrol()
    {
        // After each order, new decisions are held off for bk_t seconds so Rot can carry the turn
        // out.
        if (bk)
        {
            bk_c += Time.deltaTime; //HIZ
            if (bk_c > bk_t)
            {
                bk_c = 0f;
                bk = false;
            }

            return;
        }

        // The floor is terrain height plus kus_min_y, but never lower than su_y + 1; the ceiling
        // is su_y + kus_max_y.
        y_min = Ana.TerH(this.transform.position.x, this.transform.position.z) + Ana.kus_min_y;
        y_max = Ana.su_y + Ana.kus_max_y;
        if (y_min < Ana.su_y + 1f)
        {
            y_min = Ana.su_y + 1f;
        }

        float min_yukaribak_x;
        float min_yukaribak_y;

        // Below the floor, it orders a negative absolute pitch (nose up in Unity) over 0.4 s and
        // snaps the height up to the floor.
        if (this.transform.position.y < y_min)
        {
            min_yukaribak_x = UnityEngine.Random.Range(-rot_genis_max, -rot_genis_min);
            RotEmirVerEuler(min_yukaribak_x, this.transform.rotation.eulerAngles.y, 0.4f);
            
            bk = true;
            bk_c = 0f; //HIZ
            bk_t = 0.5f;
            this.transform.position = new Vector3(this.transform.position.x, y_min, this.transform.position.z);
            return;
        }
        else if (this.transform.position.y > y_max)
        {
            // Above the ceiling, it orders a positive pitch (nose down) over 0.4 s; the height is
            // not snapped.
            min_yukaribak_x = UnityEngine.Random.Range(rot_genis_min, rot_genis_max);
            RotEmirVerEuler(min_yukaribak_x, this.transform.rotation.eulerAngles.y, 0.4f);

            bk = true;
            bk_c = 0f; //HIZ
            bk_t = 0.5f;
            return;
        }

        if (!carpma)//XZ SINIRLARDA CARPMA YAPTIYSA
        {
            // Past the outer ±170 square, it makes a relative turn of 120 to 239 degrees of yaw
            // with -30 to 29 degrees of pitch, done in 0.2 s. The integer Random.Range excludes
            // its maximum.
            if (pos.x<XZ_MIN2 || pos.z<XZ_MIN2 || pos.x>XZ_MAX2 || pos.z>XZ_MAX2)
            {
                //BAK
                min_yukaribak_y = UnityEngine.Random.Range(-30, 30);
                min_yukaribak_x = UnityEngine.Random.Range(120, 240);
                RotEmirVerSagaSolaYukariAsagi(min_yukaribak_y, min_yukaribak_x, 0.2f);
                bk = true;
                bk_c = 0f; //HIZ
                bk_t = 0.3f;
                return;
                //BAK
            }
            //ZEHIR ROTASYON YAKINLASMA
            if (mode_yilana == 1)
            {
                //YAKIN MESADA
                Vector3 ileri_pos = pos + this.transform.TransformDirection(Vector3.forward * 0.1f);
                // When close and a small forward step would bring it nearer to aaaaBas, it turns
                // to aaaaBas's yaw plus -75 to 74 degrees, levelling the pitch to 0, in 0.1 s.
                if (Vector3.Distance(ileri_pos, Ana.aaaaBas.transform.position) < Vector3.Distance(pos, Ana.aaaaBas.transform.position))
                {
                    min_yukaribak_y = Ana.aaaaBas.transform.rotation.eulerAngles.y;
                    float sapma = UnityEngine.Random.Range(-75, 75);
                    min_yukaribak_y += sapma;

                    RotEmirVerEuler(0f, min_yukaribak_y, 0.1f);

                    bk = true;
                    bk_c = 0f; //HIZ
                    bk_t = 0.2f;
                    return;
                }
            }
        }
        else
        {
            // Handles a collision flagged by OnCollisionEnter or MovCtrl with the same reversal
            // turn, then clears carpma so it is used once.
            min_yukaribak_y = UnityEngine.Random.Range(-30, 30);
            min_yukaribak_x = UnityEngine.Random.Range(120, 240);
            RotEmirVerSagaSolaYukariAsagi(min_yukaribak_y, min_yukaribak_x, 0.2f);
            bk = true;
            bk_c = 0f; //HIZ
            bk_t = 0.3f;

            carpma = false;
            return;
        }

        RotSerbest();
    }

    /// <summary>
    /// Free wandering: every rot_t seconds it issues a random relative turn. Outside the ±130
    /// square, rot_t is forced to 0.5 on every call.
    /// </summary>
    void RotSerbest()
    {
        bool carpma_tetikle = false;
        rot_c += Time.deltaTime; //HIZ
        if (pos.x<XZ_MIN || pos.z<XZ_MIN || pos.x>XZ_MAX || pos.z>XZ_MAX)
        {
            rot_t = 0.5f;
            carpma_tetikle = true;
        }

        if (rot_c>rot_t)
        {
            rot_c = 0f;
            rot_t = UnityEngine.Random.Range(rot_min_t, rot_max_t);

            float xaci = 0f;
            float yaci = 0f;
            // Over the sea, if the Ana.Sans(0.99f) check passes and the creature is more than 3
            // units from its last land position, it heads back toward that position with ±60
            // degrees of yaw noise over 0.2 s.
            if (denizde && Ana.Sans(0.99f))
            {
                float kara_mesa = Vector3.Distance(pos, sonkara_pos);
                if (kara_mesa > 3f)
                {
                    Quaternion kara_rot = Quaternion.LookRotation(sonkara_pos - pos);
                    kara_rot = Quaternion.Euler(kara_rot.eulerAngles.x, kara_rot.eulerAngles.y + UnityEngine.Random.Range(-60,60), kara_rot.eulerAngles.z);
                    RotEmirVerQuad(kara_rot, 0.2f);
                    return;
                }
            }
            
            // With roty_sertlik from Imp, this duration runs from 2.0 s when the level value is 0
            // down to 0.1 s when the capped value is 1.
            float hedef_t = roty_sertlik * 10f;
            yaci = UnityEngine.Random.Range(roty_genis_min, roty_genis_max);
            // rot_denge_o, passed to Ana.Sans, decides whether the yaw turns the other way; the
            // pitch sign is picked through Ana.Sans(0.5f).
            if (Ana.Sans(rot_denge_o))
            {
                yaci *= -1f;
            }
            xaci = UnityEngine.Random.Range(rot_genis_min, rot_genis_max);
            if (Ana.Sans(0.5f))
            {
                xaci *= -1f;
            }

            RotEmirVerSagaSolaYukariAsagi(xaci, yaci, hedef_t);

        }
    }

    /// <summary>
    /// Takes relative amounts in degrees. Clearing rot_sureci_b drops any turn in progress, so Rot
    /// picks up this order on its next call.
    /// </summary>
    void RotEmirVerSagaSolaYukariAsagi(float x, float y, float t)
    {
        rot_sureci_b = false;
        rot_nihai_x = x;
        rot_nihai_y = y;
        rot_hedef_t = t;
        rot_emir_b = true;
        rot_top_x = 0f;
        rot_top_y = 0f;           
    }

    /// <summary>
    /// Converts an absolute target orientation into relative pitch and yaw differences, wrapped
    /// through Ana.Aci180. Rot resets the accumulators when it takes the order.
    /// </summary>
    void RotEmirVerQuad(Quaternion q, float t)
    {
        rot_sureci_b = false;
        rot_nihai_x = Ana.Aci180(q.eulerAngles.x - this.transform.rotation.eulerAngles.x);
        rot_nihai_y = Ana.Aci180(q.eulerAngles.y - this.transform.rotation.eulerAngles.y);
        rot_hedef_t = t;
        rot_emir_b = true; 
    }

    /// <summary>
    /// Same as RotEmirVerQuad, but from absolute Euler angles.
    /// </summary>
    void RotEmirVerEuler(float x, float y, float t)
    {
        rot_sureci_b = false;
        rot_nihai_x = Ana.Aci180(x - this.transform.rotation.eulerAngles.x);
        rot_nihai_y = Ana.Aci180(y - this.transform.rotation.eulerAngles.y);
        rot_hedef_t = t;
        rot_emir_b = true;
    }

    /// <summary>
    /// Every 1 to 6 s, picks a roll target of 0 to 14 degrees and a per-frame step of 0.05 to 0.75,
    /// negating both together half the time. The step is per frame, not per second.
    /// </summary>
    void RotSelf()
    {
        rotself_c += Time.deltaTime; //HIZ
        if (rotself_c > rotself_t)
        {
            rotself_c = 0f;
            rotself_t = UnityEngine.Random.Range(1, 7);

            rotself_dz = UnityEngine.Random.Range(0.05f, 0.75f);
            rotself_z = UnityEngine.Random.Range(0, 15);
            if (Ana.Sans(0.5f))
            {
                rotself_dz *= -1f;
                rotself_z *= -1f;
            }

        }

        if (rotself_dz < 0f)
        {
            if (Ana.Aci180(this.transform.rotation.eulerAngles.z) > rotself_z)
            {
                if (Ana.Aci180(this.transform.rotation.eulerAngles.z) > rotself_z)
                {
                    // Keeps adding the negative step until the roll drops to the target.
                    this.transform.rotation = Quaternion.Euler(this.transform.rotation.eulerAngles.x, this.transform.rotation.eulerAngles.y, (this.transform.rotation.eulerAngles.z + rotself_dz));
                }
            }
        }
        else
        {
            if (Ana.Aci180(this.transform.rotation.eulerAngles.z) < rotself_z)
            {
                this.transform.rotation = Quaternion.Euler(this.transform.rotation.eulerAngles.x, this.transform.rotation.eulerAngles.y, (this.transform.rotation.eulerAngles.z + rotself_dz));
            }
        }
    }

    /// <summary>
    /// Each frame applies a slice of total × deltaTime / duration. For example, 90 degrees over 0.2
    /// s at a deltaTime of 0.02 gives 9 degrees per frame, so the turn takes 10 frames.
    /// </summary>
    void Rot()
    {
        //EMIR ALMA
        if (!rot_sureci_b && rot_emir_b)
        {
            //EMR AL
            rot_emir_b = false;
            rot_sureci_b = true;
            rot_top_x = 0f;
            rot_top_y = 0f;
        }

        //HAREKET SUREC BLOG
        if (rot_sureci_b)
        {
            //X HIZ HESAPLA
            rot_dx = Time.deltaTime * rot_nihai_x / rot_hedef_t;
            //Y HIZ HESAPLA
            rot_dy = Time.deltaTime * rot_nihai_y / rot_hedef_t;

            //SURECI BITIR KONTROL
            //X KONTROLU
            float kalan = Mathf.Abs(rot_nihai_x) - Mathf.Abs(rot_top_x);
            // Compares magnitudes because rot_top_x carries the sign of the turn. The last slice
            // is trimmed to what remains, and whichever axis finishes first ends the whole turn.
            if (kalan < Mathf.Abs(rot_dx))
            {
                rot_dx = Mathf.Sign(rot_dx) * kalan;
                rot_sureci_b = false;
            }

            //Y KONTROLU
            kalan = Mathf.Abs(rot_nihai_y) - Mathf.Abs(rot_top_y);
            if (kalan < Mathf.Abs(rot_dy))
            {
                rot_dy = Mathf.Sign(rot_dy) * kalan;
                rot_sureci_b = false;
            }

            //HAREKET VER
            float aci_x = transform.rotation.eulerAngles.x;
            float aci_y = transform.rotation.eulerAngles.y;
            // Adds the slice to the current pitch and yaw and keeps the current roll.
            transform.rotation = Quaternion.Euler(aci_x + rot_dx, aci_y + rot_dy, transform.rotation.eulerAngles.z);

            //DURUM YENILE
            rot_top_x += rot_dx;
            rot_top_y += rot_dy;
        }
    }

    /// <summary>
    /// Picks the movement mode for Mov: 0 normal, 1 slowed, 2 stopped.
    /// </summary>
    void MovCtrl()
    {
        mov_mode = 0;

        // Past the outer square, forward movement stops and carpma is set for RotKontrol. x and z
        // are also pulled 1% toward the origin each frame, so x = 180 becomes 178.2.
        if (pos.x < XZ_MIN2 || pos.z < XZ_MIN2 || pos.x > XZ_MAX2 || pos.z > XZ_MAX2)
        {
            //CARPMA
            mov_mode = 2;
            carpma = true;

            this.transform.position = new Vector3(this.transform.position.x * 0.99f, this.transform.position.y, this.transform.position.z * 0.99f);

            return;
        }

        // A collision sets yavaslatma_b, which slows the creature to hiz_sinirli for 0.5 s.
        if (yavaslatma_b)
        {
            mov_mode = 1;
            yavaslatma_c += Time.deltaTime;
            if (yavaslatma_c > 0.5f)
            {
                yavaslatma_b = false;
                yavaslatma_c = 0f;
            }
        }
    }

    void Mov()
    {
        switch (mov_mode)
        {
            case 0:
                {
                    float nihai_hiz = hiz * 1f;
                    // Near distance classes, or Ana.ates_kacismasi_b, replace the cruising speed
                    // with speedrun × 2.5.
                    if (mode_yilana == 1 || mode_yilana == 2 || Ana.ates_kacismasi_b)
                    {
                        nihai_hiz = Ana.speedrun * 2.5f;  //ZEHIR
                    }
                    // Moves along the local forward axis, scaled by deltaTime so the speed is in
                    // units per second.
                    Vector3 yeni_pos = this.transform.position + this.transform.TransformDirection((Vector3.forward * nihai_hiz) * Time.deltaTime);
                    this.transform.position = yeni_pos;
                    break;
                }

            case 1:
                {
                    Vector3 yeni_pos = this.transform.position + this.transform.TransformDirection((Vector3.forward * hiz_sinirli) * Time.deltaTime);
                    this.transform.position = yeni_pos;
                    break;
                }

            case 2:
                {
                    //DUR       
                    break;
                }

        }
    }

    /// <summary>
    /// Freezes the creature: no gravity, a trigger collider, zeroed velocities and a sleeping body.
    /// don_b makes LateUpdate watch for the thaw.
    /// </summary>
    void Don()
    {        
        this.gameObject.rigidbody.useGravity = false;
        cldr.isTrigger = true;
        this.rigidbody.velocity = new Vector3(0f, 0f, 0f);
        this.rigidbody.angularVelocity = new Vector3(0f, 0f, 0f);
        this.rigidbody.Sleep();
        don_b = true;
    }

    /// <summary>
    /// Restores the solid collider and gravity; it does not touch velocity.
    /// </summary>
    void DonCoz()
    {
        cldr.isTrigger = false;
        this.gameObject.rigidbody.useGravity = true;
        don_b = false;
    }

    void Anim()
    {
        if (mode == 0)
        {            
            // After death, uses an3 within 0.3 units of the unclamped terrain height and an0
            // higher up. The IsPlaying checks stop the crossfade from restarting on every frame.
            if (this.transform.position.y - Ana.TerHLimitsiz(this.transform.position.x, this.transform.position.z) < 0.3f)
            {
                if (!this.animation.IsPlaying(an3))
                {
                    this.animation.CrossFade(an3, 0.05f);
                }
            }
            else
            {
                if (!this.animation.IsPlaying(an0))
                {
                    this.animation.CrossFade(an0, 0.05f);
                }
            }
        }
        else //HAREKET
        {
            bool glide_b = false;
            // Glides only when the nose points down by more than 1 degree, no turn is running, and
            // the distance class is 0 or 3.
            if (Ana.Aci180(this.transform.rotation.eulerAngles.x) > 1f && !rot_sureci_b)
            {
                if (mode_yilana == 0 || mode_yilana == 3)
                {
                    glide_b = true;
                }
            }

            if (glide_b)
            {
                this.animation[an2].speed = hiz * 0.2f;
                if (!this.animation.IsPlaying(an2))
                {
                    this.animation.CrossFade(an2, 0.05f);
                }
            }
            else
            {
                // Flaps faster (0.5 × hiz instead of 0.2 × hiz) in the same cases where Mov uses
                // the boosted speed.
                if (mode_yilana == 1 || mode_yilana == 2 || Ana.ates_kacismasi_b) //ZEHIR DENEME
                {
                    this.animation[an1].speed = hiz * 0.5f;
                }
                else
                {
                    this.animation[an1].speed = hiz * 0.2f;
                }
                
                if (!this.animation.IsPlaying(an1))
                {
                    // A zero fade switches to flapping at once.
                    this.animation.CrossFade(an1, 0f);
                }
            }
        }
    }

    /// <summary>
    /// While alive, every 2.5 to 3.6 s it sets both volumes (full near the target or while
    /// escaping, 30% otherwise) and then starts one of the two sources if it is idle. When dead,
    /// both are stopped.
    /// </summary>
    void Au()
    {
        if (mode!=0)
        {
            
            c_au += Time.deltaTime; //HIZ
            if (c_au > t_au)
            {
                if (mode_yilana == 1 || mode_yilana == 2 || Ana.ates_kacismasi_b)
                {
                    as_1.volume = Ana.set_sound;
                    as_2.volume = Ana.set_sound;
                }
                else
                {
                    as_1.volume = Ana.set_sound * 0.3f;
                    as_2.volume = Ana.set_sound * 0.3f;
                }

                c_au = 0f;
                t_au = UnityEngine.Random.Range(2.5f, 3.6f);   
                if (Ana.Sans(0.5f))
                {
                    if (!as_1.isPlaying)
                    {
                        as_1.Play();
                    }
                }
                else
                {
                    if (!as_2.isPlaying)
                    {
                        as_2.Play();
                    }
                }
            }
        }
        else
        {
            if (as_1.isPlaying)
            {
                as_1.Stop();
            }

            if (as_2.isPlaying)
            {
                as_2.Stop();
            }
        }
    }

    void OnCollisionEnter(Collision co)
    {
        // Colliders whose names start with 'T' are ignored.
        if (co.collider.name[0] == 'T')
        {
            return;
        }

        // Padding lets short names be indexed. The first four characters give the category and the
        // fifth the variant, so "kaya4" sets carpma and "kaya" becomes "kaya12345", whose '1'
        // leads to a bounce.
        string ad = co.collider.name + "12345";
        char sayi = ad[4];
        ad = ad.Substring(0, 4);
        
        if (ad == "kaya")
        {
            // Rock variants 3 to 5 cause a full reversal; other rocks cause a bounce and a
            // slowdown.
            if (sayi=='3' || sayi=='4' || sayi=='5')
            {
                carpma = true;
            }
            else
            {
                carpzip = true;
                yavaslatma_b = true;
            }            
        }
        else if (ad == "agac")
        {
            carpma = true;
        }
        else if (ad == "odun" || ad == "muce" || ad == "mant")
        {
            // Wood and the other two categories bounce when the Ana.Sans(0.6f) check passes and
            // reverse otherwise.
            if (Ana.Sans(0.6f))
            {
                carpzip = true;
                yavaslatma_b = true;
            }
            else
            {
                carpma = true;
            }
        }

        // carpma may also still be set from MovCtrl, and any reversal also slows the creature.
        if (carpma)
        {
            yavaslatma_b = true;
        }
    }

    void OnTriggerEnter(Collider co)
    {
        // Concatenating a Unity Object uses its ToString, which begins with the object's name. The
        // padding makes sure five characters exist.
        string ad = co + "12345";
        ad = ad.Substring(0, 5);
        // Works only on a living creature, so it scores once; it then switches to the death
        // sequence.
        if (ad == "czehi" && mode!=0)
        {
            mode = 0;
            Ana.PuanAddZehir(100u);
            // In these two gorev_m modes each hit counts toward the goal, and Ana.LevelOk runs
            // once gorev_c reaches gorev_h.
            if (Ana.gorev_m == 5 || Ana.gorev_m == 0)
            {
                Ana.gorev_c++;
                if (Ana.gorev_c >= Ana.gorev_h)
                {
                    Ana.LevelOk();
                }
            }
        }
    }

    //EXP - IMP

    void Exp()
    {
        // Parks the creature at a fixed point far up the y axis with physics and collider off, and
        // expimp stops LateUpdate.
        expimp = false;
        this.animation.Stop();
        this.gameObject.transform.position = new Vector3(0f, 1234567f, 0f);
        this.gameObject.rigidbody.useGravity = false;
        cldr.isTrigger = true;
        cldr.enabled = false;
        this.rigidbody.velocity = new Vector3(0f, 0f, 0f);
        this.rigidbody.angularVelocity = new Vector3(0f, 0f, 0f);
        this.rigidbody.Sleep();
    }

    void Imp(uint lev_av_no)
    {
        // Unpacks level × 1000 + entry, so 3017 gives level 3 and entry 17. renk also indexes tx,
        // so tx needs an entry for every renk value used.
        uint lev_no = lev_av_no / 1000;
        uint av_no = lev_av_no % 1000;
        if (Ana.levs[lev_no].avlar[av_no].renk == 2 || Ana.levs[lev_no].avlar[av_no].renk == 3)
        {
            beyaz_b = true;
        }
        else
        {
            beyaz_b = false;
        }
        rende.material.mainTexture = tx[Ana.levs[lev_no].avlar[av_no].renk];
        rende.enabled = true;
        cldr.enabled = true;
        cldr.isTrigger = false;
        this.gameObject.rigidbody.useGravity = true;
        expimp = true;
        denizde = false;
        carpma = false;
        don_b = false;
        // Resets flags and restarts the creature flying in mode 2 with normal movement.
        mode = 2;
        hiz_sinirli = 1f;
        mov_mode = 0;

        idle_o = 0.8f;
        idle_min_t = 0.5f;
        idle_max_t = 1f;        

        float deger, gercek_p, carpan;
        // Each level value is multiplied by carpan and capped at 1; there is no lower cap.
        carpan = Ana.man_zorluk + 0.5f;

        deger = Ana.levs[lev_no].avlar[av_no].hiz_p;
        gercek_p = carpan * deger;
        if (gercek_p > 1f)
        {
            gercek_p = 1f;
        }

        // Resample interval: a value of 0.5 gives 1.5 to 6 s, and 1 gives 0.5 to 2 s.
        hiz_min_t = 0.5f + (2f * (1f - gercek_p));
        hiz_max_t = hiz_min_t * 4f;
        hiz_t = 1f;

        deger = Ana.levs[lev_no].avlar[av_no].hiz_v;
        gercek_p = carpan * deger;
        if (gercek_p > 1f)
        {
            gercek_p = 1f;
        }

        // Cruising speed runs from 0.6 × speedrun at 0 to 1.3 × speedrun at 1, with a maximum 1.5
        // times the minimum. It starts at speedrun until the first resample after 1 s.
        hiz_min = (0.6f + 0.7f * gercek_p) * Ana.speedrun; //BASE SPEED MULTIPLIER
        hiz_max = hiz_min * 1.5f;
        hiz = Ana.speedrun;

        deger = Ana.levs[lev_no].avlar[av_no].rot_p;
        gercek_p = carpan * deger;
        if (gercek_p > 1f)
        {
            gercek_p = 1f;
        }

        // Free-turn interval: 0.6 to 1.8 s at 0, and 0.1 to 0.3 s at 1.
        rot_min_t = 0.1f + (0.5f * (1f - gercek_p));
        rot_max_t = rot_min_t * 3f;
        rot_t = 1f;

        deger = Ana.levs[lev_no].avlar[av_no].rot_t;
        gercek_p = carpan * deger;
        if (gercek_p > 1f)
        {
            gercek_p = 1f;
        }

        // Gives 0.2 at 0 and 0.01 at 1; RotSerbest multiplies it by 10 to get the turn duration.
        roty_sertlik = 0.1f + (1.9f * (1f - gercek_p));
        roty_sertlik *= 0.1f;

        deger = Ana.levs[lev_no].avlar[av_no].rot_y;
        gercek_p = carpan * deger;
        if (gercek_p > 1f)
        {
            gercek_p = 1f;
        }

        // Yaw per free turn: 5 to 20 degrees at 0, and 22 to 88 at 1.
        roty_genis_min = 5f + (17f * gercek_p);
        roty_genis_max = roty_genis_min * 4f;

        deger = Ana.levs[lev_no].avlar[av_no].rot_o;
        // Not scaled or capped: a rot_o of 0 gives 0.9 and 1 gives 0.1.
        rot_denge_o = 0.1f + (0.8f * (1f - deger));

        deger = Ana.levs[lev_no].avlar[av_no].ekA;
        gercek_p = carpan * deger;
        if (gercek_p > 1f)
        {
            gercek_p = 1f;
        }

        // Pitch amount: 1 to 4 degrees at 0, and 8 to 32 at 1. RotKontrol's altitude corrections
        // use it as well.
        rot_genis_min = 1f + (7f * gercek_p);
        rot_genis_max = rot_genis_min * 4f;

        deger = Ana.levs[lev_no].avlar[av_no].ekB;
        gercek_p = carpan * deger;
        if (gercek_p > 1f)
        {
            gercek_p = 1f;
        }

        zor_x = gercek_p;

        // Clears particle effects left over from a previous death.
        if (alev_ps.isPlaying)
        {
            alev_ps.Stop();
        }
        if (patla_ps.isPlaying)
        {
            patla_ps.Stop();
        }
    }

    private const float LIM_SU = 9f;
    private const float LIM_SU_RED = 6f;
    private const float LIM_KARADAN = 3f;
    /// <summary>
    /// Outer square: past it, movement stops and a reversal turn is ordered.
    /// </summary>
    private const float XZ_MIN2 = -170f;
    private const float XZ_MAX2 = 170f;
    /// <summary>
    /// Inner square: outside it the creature counts as over the sea.
    /// </summary>
    private const float XZ_MIN = -130f;
    private const float XZ_MAX = 130f;

    //ROT CONTROL
    private bool rot_sureci_b;
    /// <summary>
    /// rot_emir_b marks an order waiting for Rot; rot_sureci_b marks a turn in progress.
    /// </summary>
    private bool rot_emir_b;
    private float x_max;
    private float x_min;
    private float y_max;
    private float y_min;
    private float z_max;
    private float z_min;
    /// <summary>
    /// Relative target pitch and yaw in degrees, with the duration in seconds.
    /// </summary>
    private float rot_nihai_x;
    private float rot_nihai_y;
    private float rot_hedef_t;
    private float rot_dx;
    private float rot_dy;
    /// <summary>
    /// Signed degrees applied so far in the current turn.
    /// </summary>
    private float rot_top_x;
    private float rot_top_y;
    /// <summary>
    /// 0 normal, 1 slowed, 2 stopped; set by MovCtrl each frame.
    /// </summary>
    private int mov_mode;
    private float idle_o;
    private float idle_min_t;
    private float idle_max_t;
    private float idle_t;
    private float idle_c;

    //DEGISKENLER
    public float hiz;
    public float hiz_c;
    public float hiz_t;
    public float hiz_min;
    public float hiz_max;
    public float hiz_min_t;
    public float hiz_max_t;
    /// <summary>
    /// Speed used while slowed; Imp sets it to 1.
    /// </summary>
    public float hiz_sinirli;
    /// <summary>
    /// Free-turn timer; a bounce also moves rot_t.
    /// </summary>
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

    private Renderer rende;
    public bool expimp;
    private float bk_c;
    private float bk_t;
    /// <summary>
    /// While set, RotKontrol only counts bk_c up to bk_t.
    /// </summary>
    private bool bk;
    public Rigidbody rb;
    public Texture[] tx;
    private Collider cldr;
    private Collider ates_col;
    /// <summary>
    /// Distance class from Yilana: 1 nearest, 2 near, 0 middle, 3 far.
    /// </summary>
    private int mode_yilana;
    private Vector3 pos;
    private bool don_b;
    /// <summary>
    /// 0 is falling or dead and 2 is flying; the trigger sets 0 and Imp sets 2.
    /// </summary>
    private int mode;

    /// <summary>
    /// Reversal request, consumed by RotKontrol.
    /// </summary>
    private bool carpma;
    /// <summary>
    /// Off-screen time counted toward freezing.
    /// </summary>
    private float c_don;
    private bool yavaslatma_b;
    private float yavaslatma_c;
    private Vector3 sonkara_pos;
    private bool denizde;
    private float rotself_c;
    private float rotself_t;
    private float rotself_z;
    private float rotself_dz;
    public float rot_hiz;
    public float animmovehiz;
    public int mod;
    public int rot_cy;
    public float c;
    public float rot_i;
    public float rot_iy;
    public bool rot_yon;
    private Quaternion q;
    private float t_x;
    private float t_y;
    private float t_z;
    private float c_x;
    private float c_y;
    private float c_z;
    private float ax;
    private float ay;
    private float az;
    private float vv;
    private float px;
    private float py;
    private float pz;
    private float lx;
    private float ly;
    private float lz;
    private float cl_x;
    private float cl_y;
    private float cl_z;
    private bool carptidon_b;
    private bool beyaz_b;
    private float zor_x;
    /// <summary>
    /// Bounce request, consumed in LateUpdate.
    /// </summary>
    private bool carpzip;

    private AudioSource as_1;
    private AudioSource as_2;
    private AudioSource as_3;
    /// <summary>
    /// Audio tick timer and its randomly drawn interval.
    /// </summary>
    private float c_au;
    private float t_au;
    /// <summary>
    /// Seconds since death, which drive the flame and explosion timeline.
    /// </summary>
    private float c_dead;

    private string an0;
    private string an1;
    private string an2;
    private string an3;
    private string an4;

    /// <summary>
    /// Flame effect for the first 3 s after death.
    /// </summary>
    private ParticleSystem alev_ps;
    /// <summary>
    /// Explosion effect from 3 to 3.9 s.
    /// </summary>
    private ParticleSystem patla_ps;
}
