/*
 * Base controller behaviour for a character, fetched from the same GameObject in Awake, that
 * subclasses override for player, AI and other roles. Each Thinking call runs a fixed pipeline: it
 * bails out while the stage blocks input, the owner is dead or the current state disallows
 * thinking, then refreshes the sensor area and hate, picks a target by the current TargetMode, and
 * pushes it to the owner. Target choice either ranks the owner's HateMap by hate value or scores
 * nearby objects by facing angle and distance, where a lower score wins.
 */
using System.Collections.Generic;
using UnityEngine;
using Cfg;
using System;
using UnityEngine.Assertions;


public class ControllerBase : MonoBehaviour
{
	
	/// <summary>
	/// Selects which strategy ChoiceTarget uses; Ignore always yields no target.
	/// </summary>
	public enum TargetMode
	{
		Ignore,
		MaxHate,
		PvPEnemy,
		InsideHate,
		FrontEnemy,
		FrontFriend,
		StageFrontAndDistance,
	}
	
	
	public enum Identity
	{
		None = 0,		//	未設定
		User,			//	ユーザー
		PlayerAI,		//	プレイヤサイド（AI）
		FriendAI,		//	協力プレイヤサイド（AI）
		EnemyAI,		//	ゲームのスタンダードな敵AI
		TownCitizen,	//	街の住人
		SummonAI,		//	召喚獣
		Max,
	}
	
	
	public List<Character> insideCharacters = new List<Character>();	// 街中に入ってるキャラのリスト
	
	
	public Character owner{ get; set; }			//	自身の所有者
	
	public TargetMode targetMode{ get; set; }
	
	
	
	/// <summary>
	/// The base version only stores the mode and does not use path.
	/// </summary>
	public virtual void SetupAIController( string path, TargetMode _targetMode )
	{
		targetMode = _targetMode;
	}
	
	public virtual void SetAIState( string stateName )
	{
	}
	
	public virtual void SetParameter( string name, object data )
	{
	}
	
	
	//	操作可能状態
	public bool IsUserControlable()
	{
		if( !IsInputEnable() )
		{
			return false;
		}
		
		if( IsDisableStage() )
		{
			return false;
		}
		
		return true;
	}
	
	public virtual void Touch_OnEnable()
	{
	}
	
	public virtual void Touch_OnDisable()
	{
	}
	
	public virtual bool IsInputEnable()
	{
		return true;
	}
	
	public virtual void ResetNextAttack()
	{
	}
	
	public virtual void InvokeNormalAttack()
	{
	}
	
	public virtual bool IsLastNormalAttack()
	{
		return false;
	}
	
	/// <summary>
	/// Pairs a candidate with a lazily computed distance and score; NegativeInfinity marks a value
	/// not yet computed.
	/// </summary>
	public class TargetDistance
	{
		
		public StageObject obj;
		public float distance = Mathf.NegativeInfinity;
		public float score = Mathf.NegativeInfinity;
		
		
		public TargetDistance( StageObject target )
		{
			obj = target;
		}
		
		//	評価値計算
		public void CalcScore( Character owner )
		{
			if( Mathf.IsNegativeInfinity(score) )
			{
				float ownerR      = owner.GetRadius();
				float ownerSensor = owner.GetSensorRadius();
				
				Vector3 vec = obj.myTransform.position - owner.myTransform.position;
				vec.y = 0;
					
				//	正面は加点
				float angle = Mathf.Abs( Vector3.Angle( owner.myTransform.forward, vec ) );
				score = ( angle / 180 );			// 0 ～ 1.0
				
				// Reuses a distance already set by IsValidRaycast, which measures between center
				// positions rather than transforms.
				if( Mathf.IsNegativeInfinity(distance) )
				{
					distance = vec.magnitude;
				}
				score += ( distance - obj.GetRadius() - ownerR ) / ( ownerSensor - ownerR );	// 0 ～ 1.0
				
				//	ロックオン済みは加点
				if( owner.TargetObject == obj ){ score -= 0.25f; }
			}
		}
	}
	
	//	評価値でのソート
	int CompareTargetScore( TargetDistance lhs, TargetDistance rhs ){
		if( lhs != rhs ){
			lhs.CalcScore( owner );
			rhs.CalcScore( owner );
			return lhs.score < rhs.score ? -1 : +1;
		}
		return 0;
	}
	
	/// <summary>
	/// Returns null when the owner has no sensor area or is dead, before the mode is consulted.
	/// </summary>
	protected StageObject ChoiceTarget()
	{
		if( owner.SensorArea == null )
		{
			return null;
		}
		
		if( owner.IsDead() )
		{
			return null;
		}
		
		switch( targetMode )
		{
		case TargetMode.Ignore:			return	null;
		case TargetMode.MaxHate:		return	GetCharacterWithHighestHate( IsHaterCheck );
		case TargetMode.PvPEnemy:		return	GetPvPEnemyCharacter();
		case TargetMode.InsideHate:		return	GetCharacterWithHighestHate( IsHaterInsideCheck );
		case TargetMode.FrontEnemy:		return	GetObjectFront(Character.Relationship.Enemy);
		case TargetMode.FrontFriend:	return	GetObjectFront(Character.Relationship.Friend);
		case TargetMode.StageFrontAndDistance:	return	GetStageObjectFrontAndDistance();
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Accepts only live, active entries with positive hate.
	/// </summary>
	bool IsHaterCheck( KeyValuePair<StageObject, Hate> pair )
	{
		if( pair.Key == null )
		{
			return false;
		}
		
		if( pair.Key.IsDead() )
		{
			return false;
		}
		
		if( !pair.Key.gameObject.activeInHierarchy )
		{
			return false;
		}
		
		if( pair.Value.GetValue() <= 0f )
		{
			return false; 
		}
		
		return true;
	}
	
	/// <summary>
	/// Same filter as IsHaterCheck, plus the key must be inside the owner's sensor area.
	/// </summary>
	bool IsHaterInsideCheck( KeyValuePair<StageObject, Hate> pair )
	{
		if( pair.Key == null ){ return false; }
		if( pair.Key.IsDead() ){ return false; }
		if( !pair.Key.gameObject.activeInHierarchy ){ return false; }
		if( pair.Value.GetValue() <= 0f ){ return false; }
		if( !owner.SensorArea.IsInside(pair.Key) ){ return false; }
		return true;
	}
	
	
	/// <summary>
	/// Keeps the highest hate. On ties the current target wins, otherwise the nearer one by squared
	/// distance; once ret is the current target no tie can replace it.
	/// </summary>
	protected StageObject GetCharacterWithHighestHate( Func<KeyValuePair<StageObject, Hate>, bool> checker )
	{
		float maxHateValue = Mathf.NegativeInfinity;
		StageObject ret = null;
		
		foreach( KeyValuePair<StageObject, Hate> pair in owner.HateMap )
		{
			if( checker( pair ) )
			{	//	最大ヘイト更新
				if( pair.Value.GetValue() > maxHateValue  )
				{
					maxHateValue = pair.Value.GetValue();
					ret = pair.Key;
				}
				else
				if( pair.Value.GetValue() == maxHateValue && ret != owner.TargetObject )
				{	//	おなじヘイト値の時は距離を調べる	もしターゲットがあるならターゲットを優先する
					if( pair.Key == owner.TargetObject )
					{
						ret = pair.Key;
					}
					else
					{
						Vector3 vec1 = ret.transform.position - owner.myTransform.position;
						Vector3 vec2 = pair.Key.transform.position - owner.myTransform.position;
						if( vec1.sqrMagnitude > vec2.sqrMagnitude )
						{	//	近い方に変更
							ret = pair.Key;
						}
					}
				}
			}
		}
		
		return ret;
	}
	
	/// <summary>
	/// Filters sensed objects by relationship and returns the one at the smallest horizontal angle
	/// from the owner's forward direction.
	/// </summary>
	protected StageObject GetObjectFront( Character.Relationship relationShip )
	{
		List<StageObject> charlist = new List<StageObject>();
		
		//	頭数だけ取得
		foreach( StageObject stageObecj in owner.GetCharactersInsideSensorArea() )
		{
			if( owner.GetRelationship( stageObecj ) == relationShip )
			{
				charlist.Add( stageObecj );
			}
		}
		
		//	対象がいないときはnullを返す
		if( charlist.Count == 0 )
		{
			return null;
		}
		else
		if( charlist.Count == 1 )
		{
			return charlist[0];
		}
		else
		{
			//	前方判定
			charlist.Sort(( StageObject a,  StageObject b ) =>
			{
				Vector3 avec = a.myTransform.position - owner.myTransform.position;
				avec.y = 0;
				Vector3 bvec = b.myTransform.position - owner.myTransform.position;
				bvec.y = 0;
				float aangle=  Mathf.Abs( Vector3.Angle( owner.myTransform.forward, avec ));
				float bangle = Mathf.Abs( Vector3.Angle( owner.myTransform.forward, bvec ));
				if( aangle < bangle )
				{
					return -1;
				}
				else
				if( aangle > bangle )
				{
					return 1;
				}
				return 0;
			});
			
			//	とりあえず最初のひとを返す
			return charlist[0];
		}
		
	}
	
	/// <summary>距離でのソート</summary>
	protected StageObject getNearestTarget( List<TargetDistance> list )
	{
		if( list.Count != 0 )
		{
			// A single entry is returned without computing its score.
			if( list.Count == 1 )
			{
				return list[0].obj;
			}
			list.Sort(CompareTargetScore);
			foreach( TargetDistance w in list )
			{
				return w.obj;
			}
		}
		return null;
	}
	
	
	/// <summary>
	/// Scans every valid character in the manager, not just the sensor area, keeping those on other
	/// teams.
	/// </summary>
	protected StageObject GetPvPEnemyCharacter()
	{
		List<TargetDistance> list = new List<TargetDistance>();
		
		foreach( Character w in CharacterManager.I.GetValidCharas() )
		if( w != owner && w.GetTeamID() != owner.GetTeamID() )
		{
			list.Add( new TargetDistance(w) );
		}
		
		return getNearestTarget(list);
	}
	
	
	/// <summary>
	/// Same ranking as GetPvPEnemyCharacter, but limited to objects inside the owner's sensor area.
	/// </summary>
	protected StageObject GetStageObjectFrontAndDistance()
	{
		List<TargetDistance> list = new List<TargetDistance>();
		
		foreach( StageObject w in owner.GetCharactersInsideSensorArea() )
		if( w != owner && w.GetTeamID() != owner.GetTeamID() )
		{
			list.Add( new TargetDistance(w) );
		}
		
		if( list.Count != 0 )
		{
			if( list.Count == 1 )
			{
				return list[0].obj;
			}
			list.Sort(CompareStageTargetScore);
			foreach( TargetDistance w in list )
			{
				return w.obj;
			}
		}
		return null;
	}
	
	
	//	ターゲット先が使用可能かレイキャスト
	protected bool IsValidRaycast( TargetDistance target )
	{
		Vector3 vec = target.obj.GetCenterPosition() - owner.GetCenterPosition();
		vec.y = 0;
		if( Mathf.IsNegativeInfinity(target.distance) )
		{
			target.distance = vec.magnitude;
		}
		return Physics.Raycast( owner.GetCenterPosition(), vec, target.distance, LayerManager.StageMask );
	}
	int CompareStageTargetScore(TargetDistance lhs, TargetDistance rhs){
		if( lhs != rhs ){
			lhs.CalcScore( owner );
			rhs.CalcScore( owner );
			return lhs.score < rhs.score ? -1 : +1;
		}
		return 0;
	}
	
	protected virtual void Awake()
	{
		// Every owner access below depends on this component being present on the same GameObject.
		owner = GetComponent<Character>();
	}
	
	
	public virtual Identity GetIdentity()
	{
		return Identity.None;
	}
	
	
	public virtual void onAIPathSetup()
	{
	}
	
	
	public virtual Vector3 GetMoveVector()
	{
		return Vector3.zero;
	}
	
	public virtual Vector3 GetMoveVector( Vector2 move )
	{
		return Vector3.zero;
	}
	public virtual float GetPlayerMoveSpeed(){
		return 0f;
	}
	
	
	
	//	初期化
	protected virtual void Start () {
	}
	
	
	protected virtual void OnDestroy()
	{
	}
	
	
	protected virtual void UpdateHate()
	{
		owner.UpdateHate();
	}
	
	/// ロール回避など、
	/// AI側が停止して動かず回避したいときに呼び出されます。
	/// 返値でその停止を行うかを決定できます。
	/// デフォルト実装では何もしません。
	/// <returns>true:停止しない(操作可能状態) / false:AI停止</returns>
	public virtual bool UpdateRolling()
	{
		return false;
	}
	
	protected virtual void UpdateSensorInside()
	{
	}
	
	public virtual void Death()
	{
	}
	
	public virtual void HiddenVirtualStick()
	{
	}
	
	
	/// <summary>
	/// Returns the owner to Idle once an action ends, unless it is already idle or following a
	/// target.
	/// </summary>
	public virtual void OnStateActionOver()
	{
		//	共通
		if( owner.IsCharacterState<CharacterStateFollowTarget>() || 
			owner.IsCharacterState<CharacterStateIdle>() )
		{
			return;
		}
		
		owner.Idle();
	}
	
	
	public virtual void OnDamage( DamageData damage, int takenDamage )
	{
		// The hate added comes from the damage data, with 0 passed as the other amount,
		// independent of takenDamage.
		if( damage.attackObject != null )
		{
			Character attackingChar = damage.attackObject;
			if( attackingChar != null )
			{
				owner.AddHate( attackingChar, 0f, damage.getHateValue() );
			}
		}
	}
	
	/// <summary>
	/// SetTargetObject is called only on a change, and LostTarget fires only when a previous target
	/// becomes null.
	/// </summary>
	protected void UpdateTarget( StageObject newTarget )
	{
		StageObject oldTarget = owner.TargetObject;
		if( oldTarget != newTarget )
		{
			owner.SetTargetObject( newTarget );
		}
		
		if( newTarget == null )
		{
			if( oldTarget != null )
			{
				owner.LostTarget();
			}
		}
	}
	
	
	/// <summary>
	/// True while either the WINCE or the STAN status is present on the owner.
	/// </summary>
	protected bool IsFreezeStatus()
	{
		if( owner.GetStatus(Cfg.Status.WINCE) != null ||
			owner.GetStatus(Cfg.Status.STAN) != null )
		{
			return true;
		}
		
		return false;
	}
	
	
	//	思考しないようにするか
	protected bool IsDisableThinking()
	{
		//	ステージが入ってたら
		if( IsDisableStage() )
		{
			return true;
		}
		
		//	死んだ
		if( owner.IsDead() )
		{
			return true;
		}
		
		//	ステート上で思考を対応してるか
		if( IsDisableThinkingState() )
		{
			return true;
		}
		
		return false;
	}
	
	public bool IsDisableStage()
	{
		//	ステージ読み込み中だったら
		return StageManager.I.IsValid() && !StageManager.I.isInputEnable();
	}
	
	//	ステート上で思考を有効にしてるか
	bool IsDisableThinkingState()
	{
		// A current state that is not a CharacterState also disables thinking.
		CharacterState nowState = owner.StateContext.CurrentState as CharacterState;
		return ( nowState == null || !nowState.IsThinkingValid() );
	}
	
	
	
	//	キャラクター思考
	public virtual bool Thinking()
	{
		//	思考しないか
		if( IsDisableThinking() )
		{
			return true;
		}
		
		//	センサーエリア
		UpdateSensorInside();
		
		//	自分のhate更新
		UpdateHate();
		
		//	ターゲットの探索と除外処理
		StageObject target = ChoiceTarget();
		UpdateTarget( target );
		
		return false;
	}
}
