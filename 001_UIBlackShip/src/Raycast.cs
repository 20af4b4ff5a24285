/*
 * Each frame it casts a ray from the main camera through the mouse, moves a marker object to the
 * hit point, and spawns the selected prefab there while the left button is held. The keyboard
 * cycles through the prefab list, and a label shows the index.
 */
using System;
using UnityEngine;

[Serializable]
public class Raycast : MonoBehaviour
{
    public GameObject moveThis;
    public RaycastHit hit;
    public GameObject[] createThis;
    public float cooldown;
    public float changeCooldown;
    public int selected;
    public GUIText writeThis;
    private float rndNr;

    public void Start()
    {
        this.writeThis.text = this.selected.ToString();
    }

    public void Update()
    {
        // Both timers count down by frame time, so a cooldown of 0.1 allows at most about ten
        // spawns or selection changes per second.
        if (this.cooldown > 0) this.cooldown -= Time.deltaTime;
        if (this.changeCooldown > 0) this.changeCooldown -= Time.deltaTime;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out this.hit))
        {
            this.moveThis.transform.position = this.hit.point;
            if (Input.GetMouseButton(0) && this.cooldown <= 0)
            {
                // The spawned copy takes the marker's position and rotation; nothing spawns when
                // the ray misses.
                Instantiate((UnityEngine.Object) this.createThis[this.selected], this.moveThis.transform.position, this.moveThis.transform.rotation);
                this.cooldown = 0.1f;
            }
        }
        if (Input.GetKeyDown(KeyCode.Space) && this.changeCooldown <= 0)
        {
            this.selected++;
            // Wraps forward. Example: with three prefabs, index 2 becomes 0.
            if (this.selected > this.createThis.Length - 1) this.selected = 0;
            this.writeThis.text = this.selected.ToString();
            this.changeCooldown = 0.1f;
        }
        if (Input.GetKeyDown(KeyCode.UpArrow) && this.changeCooldown <= 0)
        {
            this.selected++;
            if (this.selected > this.createThis.Length - 1) this.selected = 0;
            this.writeThis.text = this.selected.ToString();
            this.changeCooldown = 0.1f;
        }
        if (Input.GetKeyDown(KeyCode.DownArrow) && this.changeCooldown <= 0)
        {
            this.selected--;
            // Wraps backward, so index 0 becomes the last index.
            if (this.selected < 0) this.selected = this.createThis.Length - 1;
            this.writeThis.text = this.selected.ToString();
            this.changeCooldown = 0.1f;
        }
    }
} //class Raycast
