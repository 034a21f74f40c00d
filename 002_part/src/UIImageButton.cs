/*
 * Shows normal, pressed or disabled sprite names on a UISprite and blocks clicks by shrinking this
 * object's box collider to zero size. Disabled and inactive are separate flags, and the collider
 * gets its cached size back only when the button is neither.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Image Button")]
public class UIImageButton : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	public string disabledSprite;
	public bool mDisable;
	public bool mActive = true;
	/// <summary>
	/// Size cached in OnEnable that the flag setters restore when clicks come back.
	/// </summary>
	private Vector3 colliderSize;
	private BoxCollider boxCollider;
	public bool isDisable
	{
		get{ return mDisable;}
		// The setter also updates the sprite and collider, which writing mDisable directly does
		// not.
		set{ this.OnDis(value);}
	}
	public bool isActive
	{
		get{ return this.mActive;}
		set{ this.OnActi(value);}
	}
	
	void OnEnable ()
	{
		if (target != null)
		{
			if(mDisable)
			{
				target.spriteName = disabledSprite;
			}
			else
			{
				target.spriteName = normalSprite;	
			}
		}
		if(boxCollider == null)
		{
			boxCollider = this.GetComponent<BoxCollider>();
		}
		// Restoring clicks reuses this value, so a collider that this button zeroed is not cached.
		if(boxCollider && !boxCollider.size.Equals(Vector3.zero))
		{
			this.colliderSize = boxCollider.size;
		}
	}

	void Start ()
	{
		// Falls back to a UISprite found on this object or its children.
		if (target == null)
		{
			target = GetComponentInChildren<UISprite>();
		}
	}

	void OnHover (bool isOver)
	{
	}

	void OnPress (bool pressed)
	{
		// A disabled button keeps its disabled sprite while pressed.
		if (this.mDisable)
			return;
		if (enabled && target != null)
		{
			target.spriteName= pressed ? pressedSprite : normalSprite;
		}
	}
	
	void OnActi(bool _acti)
	{
		this.mActive = _acti;
		// Disabled overrides active, so setting active on a disabled button still leaves the
		// collider zeroed.
		if(this.mDisable)
		{
			if(boxCollider)
			{
				boxCollider.size = Vector3.zero;
			}	
		}
		else
		{
			if(this.mActive)
			{
				if(boxCollider)
				{
					boxCollider.size = this.colliderSize;
				}	
			}	
			else
			{
				if(boxCollider)
				{
					boxCollider.size = Vector3.zero;
				}	
			}
		}
	}
	
	void OnDis(bool dised)
	{
		mDisable = dised;
		if(target != null)
		{
			target.spriteName = dised ? disabledSprite : normalSprite;
		}
		if(dised)
		{
			if(boxCollider)
			{
				boxCollider.size = Vector3.zero;
			}	
		}
		else
		{
			// An inactive button keeps its zeroed collider.
			if(boxCollider && this.mActive)
			{
				boxCollider.size = this.colliderSize;
			}	
		}
	}
}
