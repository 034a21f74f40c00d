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
	private Vector3 collierSize;
	private BoxCollider boxCollier;
	public bool isDisable
	{
		get{ return mDisable;}
		// The setter also swaps the sprite and resizes the collider.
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
		if(boxCollier == null)
		{
			boxCollier = this.GetComponent<BoxCollider>();
		}
		// Restoring clicks reuses this value, so a collider that this button zeroed is not cached.
		if(boxCollier && !boxCollier.size.Equals(Vector3.zero))
		{
			this.collierSize = boxCollier.size;
		}
	}

	void Start ()
	{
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
		// Presses are ignored while disabled so the disabled picture stays shown.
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
		// Disabled overrides active, so the collider stays zero-sized even when the button is made
		// active.
		if(this.mDisable)
		{
			if(boxCollier)
			{
				boxCollier.size = Vector3.zero;
			}	
		}
		else
		{
			if(this.mActive)
			{
				if(boxCollier)
				{
					boxCollier.size = this.collierSize;
				}	
			}	
			else
			{
				if(boxCollier)
				{
					boxCollier.size = Vector3.zero;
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
			if(boxCollier)
			{
				boxCollier.size = Vector3.zero;
			}	
		}
		else
		{
			// An inactive button keeps its zeroed collider.
			if(boxCollier && this.mActive)
			{
				boxCollier.size = this.collierSize;
			}	
		}
	}
}
