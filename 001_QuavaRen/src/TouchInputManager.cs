/*
 * Turns a virtual stick and the arrow keys into a ground-plane movement direction each frame.
 * Update reads touches first, tracking one finger once it engages the pad. It then reads the arrow
 * keys, which override while held, and finally sorts the normalized x-z vector into a PadDirection
 * and turns the stick effect. SetUI supplies the stick sprites and, through them, the UI camera;
 * Dir stays zero until SetFixedRotate has created its helper transform. With updates off or no
 * touch down, the knob returns to its origin and fades.
 */
using UnityEngine;

public enum InputType
{
	None,
    Axis,
    Touch,
    Click
}

public class TouchInputManager : SingletonDontCreate<TouchInputManager>
{
	private bool _isTouching = false;

	private UISprite _stickImage = null;
	private UISprite _stickBG = null;
	private UISprite _stickEff = null;

	private Transform _fixTrans = null;
	
	public PadDirection PadDir = PadDirection.NONE;
	
	private Vector3 _dir = Vector3.zero;

	public InputType InputType { get; private set; }
	
	
	/// <summary>
	/// Finger id that owns the stick, or -1 when no finger does.
	/// </summary>
	private int _beganTouchIndex = -1;
	
	private float _ratioX = 1f;
	private float _ratioY = 1f;
	
	private readonly float _radianValue = 0.7071f;
	
	private Vector3 _stickImageOriginPos = Vector2.zero;
	private Vector3 _fixRot = Vector3.zero;
	
	private bool IsUpdate = true;

	private UnityEngine.Camera UiCam
	{
		get
		{
			if (_stickImage == null)
				return null;

			return NGUITools.FindCameraForLayer(_stickImage.gameObject.layer);
		}
	}

	public void SetUpdate(bool isUpdate)
	{
		IsUpdate = isUpdate;
		if(!isUpdate)
			ResetPad();
	}

	/// <summary>
	/// Only the Y angle is used later. Each call creates a new helper GameObject for Dir.
	/// </summary>
	public void SetFixedRotate(Vector3 rot)
	{
		_fixRot = rot;
		
		GameObject tobj = new GameObject("fixObj");
		_fixTrans = tobj.transform;
	}
	
	public void SetUI(UISprite stickImage, UISprite stickBG, UISprite stickEff = null)
	{
		_stickImage = stickImage;
		_stickBG = stickBG;
		_stickEff = stickEff;
		
		_ratioX = 1280f/ Screen.width;
		_ratioY = 720f/ Screen.height;

		_stickImageOriginPos = _stickImage.transform.localPosition;

		_dir = Vector3.zero;
		
		SetPadAlpha(_isTouching);
	}

	public Vector3 Dir
	{
		set
		{
			_dir = value;
		}
		// Rotates _dir about the world Y axis by _fixRot.y degrees and normalizes it; for example,
		// forward with a 90-degree angle comes back as right.
		get
		{
			if (_fixTrans == null)
				return Vector3.zero;
			
			_fixTrans.position = _dir;
			
			_fixTrans.rotation = Quaternion.identity;
			_fixTrans.RotateAround(Vector3.zero, Vector3.up, _fixRot.y);
			
			Vector3 dir = _fixTrans.position;
			dir.Normalize();
			
			return dir;
		}
	}

	/// <summary>
	/// Keyboard input runs after touch input, so a held arrow key wins for this frame.
	/// </summary>
	public void Update()
	{
		if(IsUpdate == false)
		{
			ResetPad();
			return;
		}
		
		UpdateTouchInput();
		UpdateKeyboardInput();
		
		UpdatePadDIrection();
	}
	
	private void UpdatePadDIrection()
	{
		// For a unit _dir this is the cosine of its angle from forward. The bands are: above
		// 0.85355 UP, 0.35355 to 0.85355 up-diagonal, within ±0.35355 sideways, -0.85355 to
		// -0.35355 down-diagonal, and below -0.85355 DOWN; the sign of x picks left or right. A
		// zero vector ends as NONE.
		float radian = Vector3.Dot(Vector3.forward, _dir);
		
		if(radian == 0.0f)
		{
			PadDir = PadDirection.NONE;
		}

		if(radian > _radianValue + (1.0f - _radianValue) * 0.5f) PadDir = PadDirection.UP;
		if(radian < _radianValue + (1.0f - _radianValue) * 0.5f && radian > _radianValue * 0.5f)
		{
			if(_dir.x > 0.0f)
				PadDir = PadDirection.UPRIGHT;
			else
				PadDir = PadDirection.UPLEFT;
		}
		if(_dir != Vector3.zero && radian < _radianValue * 0.5f && radian > -_radianValue * 0.5f)
		{
			if(_dir.x > 0.0f)
				PadDir = PadDirection.RIGHT;
			else
				PadDir = PadDirection.LEFT;
		}
		if(radian > -(_radianValue + ((1.0f - _radianValue)) * 0.5f) && radian < -_radianValue * 0.5f)
		{
			if(_dir.x > 0.0f)
				PadDir = PadDirection.DOWNRIGHT;
			else
				PadDir = PadDirection.DOWNLEFT;
		}
		if(radian < -(_radianValue + ((1.0f - _radianValue)) * 0.5f)) PadDir = PadDirection.DOWN;

		if (_stickEff)
		{
			_stickEff.transform.localRotation = Quaternion.Euler(Vector3.back * GetStickEffectAngle(new Vector2(_dir.x, _dir.z)));
		}
	}

	/// <summary>
	/// Returns degrees clockwise from +y, in the range 0 to 360: (1, 0) gives 90, and (-1, 0) gives
	/// 360 - 90 = 270.
	/// </summary>
	private float GetStickEffectAngle(Vector2 p_vector2)
	{
		if (p_vector2.x < 0.0F) {
			return 360.0F - (Mathf.Atan2(p_vector2.x, p_vector2.y) * 57.29578F) * (-1);
		} else {
			return Mathf.Atan2(p_vector2.x, p_vector2.y) * 57.29578F;
		}
	}
	
	private void UpdateTouchInput()
	{
		InputType = InputType.None;

		// With no touch, the stick resets and _dir is zeroed.
		if (Input.touches.Length <= 0)
		{
			ResetPad();
			return;
		}

		for (int i = 0; i < Input.touches.Length; ++i)
		{
			Touch touch = Input.touches[i];
			// Once a finger owns the stick, every other finger is skipped.
			if (_beganTouchIndex > -1 && _beganTouchIndex != touch.fingerId)  continue;

			switch(touch.phase)
			{
				case TouchPhase.Began:
					{
					}
					break;

				case TouchPhase.Moved:
				case TouchPhase.Stationary:
					{
						// A covered pad releases the stick instead of steering it.
						if(IsCoverTouchPad())
						{
							_isTouching = false;
							ResetPad();
							break;
						}

						Vector3 pos = UiCam.ScreenToWorldPoint(touch.position);
						bool isTouchInPad = IsTouchInPadArea(touch.position); 
						
						// A drag that began on the pad keeps steering after leaving it, because
						// _isTouching stays true.
						if(_isTouching == true || isTouchInPad == true)
						{
							_isTouching = true;
							
							_beganTouchIndex = touch.fingerId;
							
							// The screen-plane offset from the pad centre becomes a ground
							// direction by moving y into z.
							_dir = pos - _stickBG.transform.position;
							_dir.Normalize();
							_dir.z = _dir.y;
							_dir.y = 0;
							
							if(isTouchInPad)
							{
								_stickImage.transform.position = pos;
							}
							else
							{
								// Off the pad, the knob is held 100 local units from its origin
								// along the drag direction.
								Vector3 normal = pos - _stickBG.transform.position;
								normal.Normalize();
								normal *= 100.0f;
								_stickImage.transform.localPosition = _stickImageOriginPos + normal;
							}
							
							SetPadAlpha(_isTouching);
						}
					}
					break;

				case TouchPhase.Ended:
					{
						// Releases when the owning finger lifts, or on any ended touch while the
						// pad is covered.
						if(IsCoverTouchPad() || _beganTouchIndex == touch.fingerId)
						{
							_dir = Vector3.zero;
							
							_isTouching = false;
							_beganTouchIndex = -1;
							
							ResetPad();
						}
					}
					break;

				case TouchPhase.Canceled:
					break;
			}
		}
	}
	
	/// <summary>
	/// Mouse form of the touch path. It clears _dir on every call and releases on button-up or when
	/// the pad is covered.
	/// </summary>
	private void UpdateMouseInput()
	{
		InputType = InputType.None;
		_dir = Vector3.zero;
		
		bool isCoverPad = IsCoverTouchPad();
		
		if(Input.GetMouseButton(0) == true)
		{
			if(UiCam == null) return;
			
			Vector3 pos = UiCam.ScreenToWorldPoint(Input.mousePosition);

			bool isTouchInPad = IsTouchInPadArea(Input.mousePosition);
			
			if(isCoverPad == false)
			{
				if(_isTouching == true || isTouchInPad == true)
				{
					_isTouching = true;
					
					_dir = pos - _stickBG.transform.position;
					_dir.Normalize();
					_dir.z = _dir.y;
					_dir.y = 0;
					
					pos.z = 0;
					
					if(isTouchInPad)
					{
						_stickImage.transform.position = pos;
					}
					else
					{
						Vector3 normal = pos - _stickBG.transform.position;
						normal.Normalize();
						normal *= 100.0f;
						_stickImage.transform.localPosition = _stickImageOriginPos + normal;
					}

					SetPadAlpha(_isTouching);
				}
			}
		}
		
		if(Input.GetMouseButtonUp(0) == true || isCoverPad == true)
		{
			_isTouching = false;
			
			ResetPad();
		}
	}
	
	/// <summary>
	/// Key pairs are tested before single keys: Left+Up gives (-1, 0, 1), normalized to about
	/// (-0.7071, 0, 0.7071), a dot of 0.7071 and so UPLEFT. With no key held, a nonzero touch
	/// direction is kept.
	/// </summary>
	private void UpdateKeyboardInput()
	{
		if(Input.GetKey(KeyCode.LeftArrow) == true && Input.GetKey(KeyCode.UpArrow) == true)
		{
			_dir = Vector3.left + Vector3.forward;
		}
		else if(Input.GetKey(KeyCode.LeftArrow) == true && Input.GetKey(KeyCode.DownArrow) == true)
		{
			_dir = Vector3.left + Vector3.back;
		}
		else if(Input.GetKey(KeyCode.RightArrow) == true && Input.GetKey(KeyCode.UpArrow) == true)
		{
			_dir = Vector3.right + Vector3.forward;
		}
		else if(Input.GetKey(KeyCode.RightArrow) == true && Input.GetKey(KeyCode.DownArrow) == true)
		{
			_dir = Vector3.right + Vector3.back;
		}
		else if(Input.GetKey(KeyCode.LeftArrow) == true)
		{
			_dir = Vector3.left;
		}
		else if(Input.GetKey(KeyCode.RightArrow) == true)
		{
			_dir = Vector3.right;
		}
		else if(Input.GetKey(KeyCode.UpArrow) == true)
		{
			_dir = Vector3.forward;
		}
		else if(Input.GetKey(KeyCode.DownArrow) == true)
		{
			_dir = Vector3.back;
		}
		
		if(_dir != Vector3.zero)
		{
			_dir.Normalize();
		}
		else
		{
			ResetPad();
		}
	}
	
	private void ResetPad()
	{
		SetPadAlpha(false);

		if (_stickImage != null)
		{
			_stickImage.transform.localPosition = _stickImageOriginPos;
		}

		_dir = Vector3.zero;
	}

	/// <summary>
	/// True only when a ray from the UI camera through the point hits the stick background's own
	/// collider.
	/// </summary>
	private bool IsTouchInPadArea(Vector3 inputPosition)
	{        
		if(UiCam == null)
			return false;

		Ray ray = UiCam.ScreenPointToRay(inputPosition);
			
		RaycastHit[] routtou = Physics.RaycastAll(ray, Mathf.Infinity);
		for(int i=0; i< routtou.Length; ++i)
		{
			if(routtou[i].collider == null)
				continue;

			if( (_stickBG != null && _stickBG.gameObject == routtou[i].collider.gameObject) )
				return true;
		}
		
		return false;
	}
	
	private bool IsCoverTouchPad()
	{
		// During a tutorial the pad never counts as covered.
		if (MonoSingletonWithCreateDontDestory<TutorialManager>.Instance != null && true == MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsPlaying)
			return false;

		if(UiCam == null || _stickBG == null)
			return false;

		// Otherwise a flat box as wide as the background is cast backwards from just in front of
		// it, and any hit on the masked layers counts as cover.
		float size = Vector3.Distance(_stickBG.transform.position, _stickBG.transform.TransformPoint(Vector3.right * _stickBG.width));
		Vector3 trans = _stickBG.transform.position + Vector3.forward;

		return Physics.BoxCast
		(
			trans,
			new Vector3((size*0.5f), (size*0.5f), 0)
			, Vector3.back, Quaternion.identity,
			Mathf.Infinity,
			2162688      // 16 21
		);
	}
	
	/// <summary>
	/// Idle stick sprites stay faint at 0.31 alpha, while the effect sprite is hidden completely.
	/// </summary>
	private void SetPadAlpha(bool isTouching)
	{
		if (_stickBG != null)
		{
			_stickBG.alpha = isTouching == false? 0.31f : 1.0f;
		}
		if (_stickImage != null)
		{
			_stickImage.alpha = isTouching == false? 0.31f : 1.0f;
		}
		if (_stickEff != null)
		{
			_stickEff.alpha = isTouching == false ? 0f : 1f;
		}
	}
}
