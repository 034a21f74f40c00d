using UnityEngine;

public class LocalizationImages : MonoBehaviour {
	//贴图缩放随着图片
	public bool _updateSize = true;

	// Use this for initialization
	void Start () {
		// Only the first component found is updated, checked in the order sprite, image button,
		// button.
		UISprite sp = gameObject.GetComponent<UISprite>();
		if(sp)
		{
			updateSprite(sp,_updateSize);
			return;
		}
		UIImageButton imagebutton = gameObject.GetComponent<UIImageButton>() ;
		if(imagebutton)
		{
			//Image Button
			updateImageButton(imagebutton);
			return;
		}

		// updateButton has no body, so plain buttons are left as they are.
		UIButton button = gameObject.GetComponent<UIButton>();
		if (button)
		{
			updateButton(button);
			return;
		}

	}



	/// <summary>
	/// CN:更新sprite的

    /// EN:update the sprite
	/// </summary>
	/// <param name="sprite"></param>
	public void updateSprite(UISprite sprite ,bool updateSize = false)
	{
		if (!sprite)
			return;

		// A name with no language suffix is kept whole, so "Foo" becomes "Foo_CN" or "Foo_EN".
		string fullnameSp = sprite.spriteName;
		//名字
		string nameSp = adjustName(fullnameSp);
		
		//最终图片名
		fullnameSp = getFullName(nameSp);

		sprite.spriteName = fullnameSp;

		//根据图片设置大小
		if(updateSize)
			sprite.MakePixelPerfect();

	}

	/// <summary>
	/// CN:更新ImageButton的sprite
    /// EN:update ImageButton's sprite
	/// </summary>
	/// <param name="imagebutton"></param>
	private void updateImageButton(UIImageButton imagebutton)
	{
		if (!imagebutton)
			return;

		//Image Button
		string fullnameNormal = imagebutton.normalSprite;
		string fullnameHover = imagebutton.hoverSprite;
		string fullnamePressed = imagebutton.pressedSprite;
		string fullnameDisable = imagebutton.disabledSprite;

		//得到名字
		string nameNormal = adjustName(fullnameNormal);
		string nameHover = adjustName(fullnameHover);
		string namePressed = adjustName(fullnamePressed);
		string nameDisable = adjustName(fullnameDisable);

		//加后缀
		fullnameNormal = getFullName(nameNormal);
		fullnameHover = getFullName(nameHover);
		fullnamePressed = getFullName(namePressed);
		fullnameDisable = getFullName(nameDisable);

		imagebutton.normalSprite = fullnameNormal;
		imagebutton.hoverSprite = fullnameHover;
		imagebutton.pressedSprite = fullnamePressed;		
		imagebutton.disabledSprite = fullnameDisable;

		// The shown sprite is set again by hand because changing the state names alone does not
		// change what is on screen.
		if (!imagebutton.isDisable)
		{
			// target must be set, or this throws.
			imagebutton.target.spriteName = imagebutton.normalSprite;
		}
		else
		{
			imagebutton.target.spriteName = imagebutton.disabledSprite;
		}

	}
    /// <summary>
    /// CN:更新普通按钮，只能更新文字是暂时没有贴图的
    /// EN:update the normal button,we can update just the text which temporarily don't have the map
    /// </summary>
    /// <param name="button"></param>
	private void updateButton(UIButton button)
	{
			
	}

    /// <summary>
    /// CN:截取名字如:ButtonHuoYingJian_cn->ButtonHuoYingJian.
    /// EN:cut the fullname to name if fullname is "ButtonHuoYingJian_cn" then name will be "ButtonHuoYingJian"
	/// </summary>
	/// <param name="fullname"></param>
	/// <returns></returns>
	private string adjustName(string fullname)
	{
		string name = fullname;

		// Only these three casings are cut; any other casing counts as no suffix and is kept.
		if (fullname.EndsWith("_CN") || fullname.EndsWith("_cn") || fullname.EndsWith("_Cn"))
		{
			name = fullname.Substring(0, fullname.Length - 3);
		}
		else if (fullname.EndsWith("_EN") || fullname.EndsWith("_En") || fullname.EndsWith("_en"))
		{
			name = fullname.Substring(0, fullname.Length - 3);
		}

		return name;
	}

	/// <summary>
    /// CN:得到最终的图片名称如：ButtonHbfxFacebook->ButtonHbfxFacebook_cn
    /// EN:get the final name of the image,like camera then gets camera_cn
	/// </summary>
	/// <param name="name"></param>
	/// <returns></returns>
	private string getFullName(string name)
	{
		// The same language choice as LanguageText: Chinese images on a Chinese system, else English.
		name = name + (Application.systemLanguage == SystemLanguage.Chinese ? "_CN" : "_EN");
		return name;
	}
}
