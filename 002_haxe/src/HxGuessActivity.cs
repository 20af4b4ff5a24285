/*
 * Runs a guess-the-answer activity. It asks for the activity state, keeps the start and answered
 * flags and the current question id, and, when a display was asked for, builds a question with
 * four shuffled answers and passes it to the UI through root.event_out. OpenGuess and UICreated
 * lead to initGuessAcivity, which sets Show and sends the init message. DinitGuessAcivity then
 * reads a message with code and content, and uses Show to choose between only refreshing the
 * status and opening the panel. event_in maps a UI selection back to an answer number through
 * IntArr, startGuess sends that number, and D_Guess shows the outcome and deals the rewards.
 */
using System;
using haxe.lang;

/// <summary>
/// One shared instance is normally used through instance(). Fields are public and can also be read
/// and written by name through the __hx_ accessors at the end of the class.
/// </summary>
public class HxGuessActivity : global::haxe.lang.HxObject {
	public HxGuessActivity() {
		global::HxGuessActivity.__hx_ctor(this);
	}
	
	/// <summary>
	/// Leaves every field at its C# default (false, 0, null) and skips the values that __hx_ctor
	/// sets; __hx_createEmpty relies on this.
	/// </summary>
	public HxGuessActivity(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Starting state: all three flags are false, m_status is 2, and IntArr is in the identity
	/// order 1,2,3,4, which the answer shuffle later permutes.
	/// </summary>
	public static void __hx_ctor(global::HxGuessActivity __temp_me183) {
		__temp_me183.Show = false;
		__temp_me183.answered = false;
		__temp_me183.start = false;
		__temp_me183.m_status = 2;
		__temp_me183.IntArr = new global::Array<int>(new int[]{1, 2, 3, 4});
	}
	
	public static object __hx_createEmpty() {
		return new global::HxGuessActivity(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	/// <summary>
	/// arr is ignored; the result is the same as calling the parameterless constructor.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		return new global::HxGuessActivity();
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object afterwards. An
	/// object made with new elsewhere has its own separate state.
	/// </summary>
	public static global::HxGuessActivity instance() {
		if (global::HxGuessActivity.m_instance == null) {
			global::HxGuessActivity.m_instance = new global::HxGuessActivity();
		}
		
		return global::HxGuessActivity.m_instance;
	}
	
	
	public static global::HxGuessActivity m_instance;
	
	/// <summary>
	/// Display order of the answers: IntArr[i] is the answer number (1..4) shown at position i+1.
	/// Only __hx_ctor and __hx_setField assign it, so each shuffle starts from the order the
	/// previous round left.
	/// </summary>
	public global::Array<int> IntArr;
	
	/// <summary>
	/// Set by initGuessAcivity and cleared by DinitGuessAcivity. When true, the next init message
	/// with code 0 opens the question panel instead of only refreshing the status.
	/// </summary>
	public bool Show;
	
	public bool answered;
	
	public bool start;
	
	public global::Array Answers;
	
	public string rewardsResult;
	
	/// <summary>
	/// Copied into the question data as Time when the panel opens.
	/// </summary>
	public int endTime;
	
	/// <summary>
	/// Question id passed to HxDataManager for loading and lookup.
	/// </summary>
	public string currenQuestion;
	
	public int m_status;
	
	/// <summary>
	/// Receiver of every GuessOut event. Only the dynamic setters assign it, so it must be set
	/// before any path reaches GuessOut.
	/// </summary>
	public object root;
	
	
	/// <summary>
	/// Exchanges two entries in place. The shuffle in DinitGuessAcivity calls it on IntArr with
	/// index pairs taken from 0..3.
	/// </summary>
	public virtual void swap(global::Array arr, int index1, int index2) {
		object temp = arr[index1];
		arr[index1] = arr[index2];
		arr[index2] = temp;
	}
	
	
	public virtual void DinitGuessAcivity(object msg) {
		// Any code other than 0 leaves all state unchanged and sends nothing.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((int) (0) ))) {
			object content = ((object) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
			this.start = ((bool) (global::haxe.lang.Runtime.getField(content, "start", 67859554, true)) );
			this.answered = ((bool) (global::haxe.lang.Runtime.getField(content, "answered", 1294545245, true)) );
			this.currenQuestion = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "currentQuestion", 2063750271, true))) );
			// A missing or null question id becomes "", so a string is always passed to
			// loadGuessModelByIds and getGuessSO.
			if (string.Equals(this.currenQuestion, ((string) (null) ))) {
				this.currenQuestion = "";
			}
			
			// Loads the question model by id with no callback. The lookup below uses getGuessSO on
			// the same id.
			global::HxDataManager.instance().loadGuessModelByIds(new global::Array<object>(new object[]{this.currenQuestion}), default(global::haxe.lang.Function));
			// The activity status follows start from the message: true marks it open, false marks
			// it timed out.
			if (((bool) (global::haxe.lang.Runtime.getField(content, "start", 67859554, true)) )) {
				global::HxActivity.instance().setActivityStatus(global::HxActivity.GUESS_ACTIVITY, global::HxActivity.STATUS_OPEN);
			} else {
				global::HxActivity.instance().setActivityStatus(global::HxActivity.GUESS_ACTIVITY, global::HxActivity.STATUS_TIMEOUT);
			}
			
			// With no pending Show request, the call ends here. endTime, rewardsResult and the
			// panel stay as they were.
			if (!(((bool) (this.Show) ))) {
				return ;
			}
			
			// Show is cleared before any of the exits below, so one request opens the panel at
			// most once, even when it ends in a notice and a hide.
			this.Show = false;
			this.endTime = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "endTime", 790726024, true))) );
			this.rewardsResult = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "rewardsResult", 1984689697, true))) );
			// A round that has not started, or one already answered, gets a notice and a hide
			// instead of a question.
			if (!(((bool) (this.start) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(473), default(global::haxe.lang.Function));
				this.GuessOut(new global::haxe.lang.Null<int>(4, true), null);
				return ;
			}
			
			if (((bool) (this.answered) )) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(479), default(global::haxe.lang.Function));
				this.GuessOut(new global::haxe.lang.Null<int>(4, true), null);
				return ;
			}
			
			// Empty dynamic object that is filled with Question, Time and Answers before it is
			// sent with the Init event.
			object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			{
				object guess = global::HxDataManager.instance().getGuessSO(this.currenQuestion);
				// An unknown question id shows a notice and hides the panel.
				if (guess == null) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(480), default(global::haxe.lang.Function));
					this.GuessOut(new global::haxe.lang.Null<int>(4, true), null);
					return ;
				}
				
				// The question text is the string form of guess.question.
				global::haxe.lang.Runtime.setField(data, "Question", 6444870, (("" + ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::Std.@string(global::haxe.lang.Runtime.getField(guess, "question", 649108262, true))), "")) )) + ""));
				global::haxe.lang.Runtime.setField(data, "Time", 936769581, this.endTime);
				// A fresh array each round, so answers from an earlier round never remain.
				this.Answers = new global::Array<object>(new object[]{});
				{
					// Shuffle: 30 rounds, each picking one of the six index pairs over positions
					// 0..3 with Std.random(6) (0..5) and swapping that pair. Example from
					// [1,2,3,4]: r=2 swaps 0 and 3, giving [4,2,3,1]; r=3 then swaps 1 and 2,
					// giving [4,3,2,1].
					int i = 0;
					while (( i < 30 )) {
						int j = i++;
						int r = global::Std.random(6);
						int k = r;
						switch (k) {
							case 0:
							{
								this.swap(this.IntArr, 0, 1);
								break;
							}
							
							
							case 1:
							{
								this.swap(this.IntArr, 0, 2);
								break;
							}
							
							
							case 2:
							{
								this.swap(this.IntArr, 0, 3);
								break;
							}
							
							
							case 3:
							{
								this.swap(this.IntArr, 1, 2);
								break;
							}
							
							
							case 4:
							{
								this.swap(this.IntArr, 1, 3);
								break;
							}
							
							
							case 5:
							{
								this.swap(this.IntArr, 2, 3);
								break;
							}
							
						}
						
					}
					
				}
				
				// Position i shows the guess field "anser" followed by IntArr[i]. With IntArr
				// [4,3,2,1], Answers holds anser4, anser3, anser2 and anser1 in that order.
				global::haxe.lang.Runtime.callField(((object) (this.Answers) ), "push", 1247875546, new global::Array<object>(new object[]{global::Reflect.@field(((object) (guess) ), global::haxe.lang.Runtime.concat("anser", global::Std.@string(((object) (this.IntArr[0]) ))))}));
				global::haxe.lang.Runtime.callField(((object) (this.Answers) ), "push", 1247875546, new global::Array<object>(new object[]{global::Reflect.@field(((object) (guess) ), global::haxe.lang.Runtime.concat("anser", global::Std.@string(((object) (this.IntArr[1]) ))))}));
				global::haxe.lang.Runtime.callField(((object) (this.Answers) ), "push", 1247875546, new global::Array<object>(new object[]{global::Reflect.@field(((object) (guess) ), global::haxe.lang.Runtime.concat("anser", global::Std.@string(((object) (this.IntArr[2]) ))))}));
				global::haxe.lang.Runtime.callField(((object) (this.Answers) ), "push", 1247875546, new global::Array<object>(new object[]{global::Reflect.@field(((object) (guess) ), global::haxe.lang.Runtime.concat("anser", global::Std.@string(((object) (this.IntArr[3]) ))))}));
				global::haxe.lang.Runtime.setField(data, "Answers", 272562453, ((object) (this.Answers) ));
				// Init carries the data and is sent before Show, so the panel has its content when
				// it is shown.
				this.GuessOut(new global::haxe.lang.Null<int>(1, true), data);
				this.GuessOut(new global::haxe.lang.Null<int>(3, true), null);
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Updates only the flags and the activity status. Show, the question and the panel are left
	/// alone.
	/// </summary>
	public virtual void DsetGuessStatus(object msg) {
		this.start = ((bool) (global::haxe.lang.Runtime.getField(msg, "start", 67859554, true)) );
		this.answered = ((bool) (global::haxe.lang.Runtime.getField(msg, "answered", 1294545245, true)) );
		if (((bool) (global::haxe.lang.Runtime.getField(msg, "start", 67859554, true)) )) {
			global::HxActivity.instance().setActivityStatus(global::HxActivity.GUESS_ACTIVITY, global::HxActivity.STATUS_OPEN);
		} else {
			global::HxActivity.instance().setActivityStatus(global::HxActivity.GUESS_ACTIVITY, global::HxActivity.STATUS_TIMEOUT);
		}
		
	}
	
	
	/// <summary>
	/// Handles the outcome of an answer. The panel is hidden first on every path.
	/// </summary>
	public virtual void D_Guess(object _v) {
		this.GuessOut(new global::haxe.lang.Null<int>(4, true), null);
		// Success needs both a content field and code 0. Otherwise the error branch below runs.
		if ((global::Reflect.hasField(_v, "content") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((int) (0) )))) {
			object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			// A null content ends the call after the hide, with no notice and no rewards.
			if (content == null) {
				return ;
			}
			
			this.endTime = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "endTime", 790726024, true))) );
			this.start = ((bool) (global::haxe.lang.Runtime.getField(content, "start", 67859554, true)) );
			this.answered = ((bool) (global::haxe.lang.Runtime.getField(content, "answered", 1294545245, true)) );
			// Unlike DinitGuessAcivity, a null id is stored as it is and not mapped to "".
			this.currenQuestion = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "currenQuestion", 1439297057, true))) );
			// A new HxRewardsResult is filled from content.rewardsResult. It is dealt only after
			// the notice has been shown.
			global::HxRewardsResult result = default(global::HxRewardsResult);
			{
				global::HxRewardsResult @value = new global::HxRewardsResult();
				@value.setRewards(global::haxe.lang.Runtime.getField(content, "rewardsResult", 1984689697, true));
				result = @value;
			}
			
			// Only a correct value equal to true picks the first notice. Any other value,
			// including a missing field, picks the second.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(content, "correct", 1707042922, true), true)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(475), default(global::haxe.lang.Function));
			} else {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(476), default(global::haxe.lang.Function));
			}
			
			result.Deal(default(global::haxe.lang.Null<int>));
		} else {
			// Codes -1 and -2 each show their own notice. Any other failing code shows nothing
			// beyond the hide.
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, ((int) (-1) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(473), default(global::haxe.lang.Function));
			} else if (global::haxe.lang.Runtime.eq(code, ((int) (-2) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(477), default(global::haxe.lang.Function));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// An answer of 0 is refused with a notice. Through event_in the value comes from IntArr, which
	/// holds 1..4 unless it has been replaced through __hx_setField.
	/// </summary>
	public virtual void startGuess(int param1) {
		if (param1 == 0) {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(474), default(global::haxe.lang.Function));
			return;
		}
		
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_GUESS;
		// Builds the body by concatenation. For example, param1 = 3 gives { "answer":3}.
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"answer\":", global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(param1), "")), "}");
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// A missing argument means false, so a plain call only refreshes the status when the init
	/// message is handled.
	/// </summary>
	public virtual void initGuessAcivity(global::haxe.lang.Null<bool> __temp_show181) {
		bool show = ( (!(__temp_show181.hasValue)) ? (false) : (__temp_show181.value) );
		this.Show = show;
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_INIT_GUESS_ACTIVITY;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	public virtual void OpenGuess() {
		// Checks the cached flags before sending anything. The answered check comes first, so an
		// answered round gets its own notice even if the round is also closed.
		if (this.answered) {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(472), default(global::haxe.lang.Function));
			this.GuessOut(new global::haxe.lang.Null<int>(4, true), null);
			return ;
		}
		
		if (!(this.start)) {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(473), default(global::haxe.lang.Function));
			this.GuessOut(new global::haxe.lang.Null<int>(4, true), null);
			return ;
		}
		
		object olddata = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Answer}));
		// Goes through UICreated, which asks for init with Show set to true.
		this.UICreated(default(object));
	}
	
	
	/// <summary>
	/// Mark is ignored; every call asks for init with the panel to be shown.
	/// </summary>
	public virtual void UICreated(object Mark) {
		this.initGuessAcivity(new global::haxe.lang.Null<bool>(true, true));
	}
	
	
	public virtual void event_in(object _v) {
		// Only events with EventNode "Answer" and EventFrom "UIAnswer" are handled; all others are
		// ignored.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Answer")) {
			{
				object eventFrom = ((object) (global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)) );
				if (global::haxe.lang.Runtime.eq(eventFrom, "UIAnswer")) {
					// An event named "Show" is dropped here. TimeOut, Hide and SelectSure are
					// handled below, and any other name does nothing.
					if ((!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show")) || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TimeOut"))) {
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TimeOut")) {
							this.GuessOut(new global::haxe.lang.Null<int>(4, true), null);
							global::HxMessageManager.Notice(global::HxTEXT.OneString(471), default(global::haxe.lang.Function));
						} else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
							this.GuessOut(new global::haxe.lang.Null<int>(4, true), null);
						} else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SelectSure")) {
							// EventParam is the 1-based display position and is mapped back
							// through IntArr. Example: EventParam 2 with IntArr [4,3,2,1] gives
							// startGuess(3).
							int param1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							this.startGuess(this.IntArr[(param1 - 1)]);
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Without a mark the default is 1. Mark 1 sends "Init" with param, 3 sends "Show" and 4 sends
	/// "Hide"; other values, such as 2, send nothing. Each event carries "HxAnswer", "Answer",
	/// "click", param and the action name.
	/// </summary>
	public virtual void GuessOut(global::haxe.lang.Null<int> __temp_mark182, object param) {
		int mark = ( (!(__temp_mark182.hasValue)) ? (1) : (__temp_mark182.value) );
		switch (mark) {
			case 1:
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxAnswer", "Answer", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxAnswer", "Answer", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxAnswer", "Answer", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Resets only the two flags. Show, the question, Answers and the order in IntArr are kept.
	/// </summary>
	public virtual void init() {
		this.answered = false;
		this.start = false;
	}
	
	
	/// <summary>
	/// Setter for numeric values, chosen by field hash. root receives the boxed double, and the int
	/// fields truncate it, so 12.7 stores 12. Unknown hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				this.root = ((object) (@value) );
				return @value;
			}
			
			
			case 1324191748:
			{
				this.m_status = ((int) (@value) );
				return @value;
			}
			
			
			case 790726024:
			{
				this.endTime = ((int) (@value) );
				return @value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Setter for object values, chosen by field hash. Ints go through Runtime.toInt, strings
	/// through Runtime.toString, and IntArr is cast element by element with cast&lt;int&gt;.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				this.root = ((object) (@value) );
				return @value;
			}
			
			
			case 1324191748:
			{
				this.m_status = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1439297057:
			{
				this.currenQuestion = global::haxe.lang.Runtime.toString(@value);
				return @value;
			}
			
			
			case 790726024:
			{
				this.endTime = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1984689697:
			{
				this.rewardsResult = global::haxe.lang.Runtime.toString(@value);
				return @value;
			}
			
			
			case 272562453:
			{
				this.Answers = ((global::Array) (@value) );
				return @value;
			}
			
			
			case 67859554:
			{
				this.start = ((bool) (@value) );
				return @value;
			}
			
			
			case 1294545245:
			{
				this.answered = ((bool) (@value) );
				return @value;
			}
			
			
			case 925630749:
			{
				this.Show = ((bool) (@value) );
				return @value;
			}
			
			
			case 1392483538:
			{
				this.IntArr = ((global::Array<int>) (((global::Array) (@value) ).cast<int>()) );
				return @value;
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Getter by field hash. Fields return their current value, and methods return a Closure bound
	/// to this instance that can be called later through __hx_invokeField.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "init", 1169898256);
			}
			
			
			case 1135408663:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "GuessOut", 1135408663);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "UICreated", 944129524);
			}
			
			
			case 1324191748:
			{
				return this.m_status;
			}
			
			
			case 1439297057:
			{
				return this.currenQuestion;
			}
			
			
			case 790726024:
			{
				return this.endTime;
			}
			
			
			case 1984689697:
			{
				return this.rewardsResult;
			}
			
			
			case 272562453:
			{
				return this.Answers;
			}
			
			
			case 67859554:
			{
				return this.start;
			}
			
			
			case 1294545245:
			{
				return this.answered;
			}
			
			
			case 925630749:
			{
				return this.Show;
			}
			
			
			case 820055693:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "OpenGuess", 820055693);
			}
			
			
			case 102023512:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "initGuessAcivity", 102023512);
			}
			
			
			case 939497237:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "startGuess", 939497237);
			}
			
			
			case 917569852:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "D_Guess", 917569852);
			}
			
			
			case 1236729899:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "DsetGuessStatus", 1236729899);
			}
			
			
			case 1392483538:
			{
				return this.IntArr;
			}
			
			
			case 1322813852:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "DinitGuessAcivity", 1322813852);
			}
			
			
			case 1281239699:
			{
				return new global::haxe.lang.Closure(((object) (this) ), "swap", 1281239699);
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
			}
			
			
			case 1324191748:
			{
				return ((double) (this.m_status) );
			}
			
			
			case 790726024:
			{
				return ((double) (this.endTime) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash and returns null, since every method here returns void. GuessOut's
	/// first argument goes through ofDynamic, so a null there selects the default mark 1.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		switch (hash) {
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 1135408663:
			{
				this.GuessOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 820055693:
			{
				this.OpenGuess();
				break;
			}
			
			
			case 102023512:
			{
				this.initGuessAcivity(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				break;
			}
			
			
			case 939497237:
			{
				this.startGuess(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 917569852:
			{
				this.D_Guess(dynargs[0]);
				break;
			}
			
			
			case 1236729899:
			{
				this.DsetGuessStatus(dynargs[0]);
				break;
			}
			
			
			case 1322813852:
			{
				this.DinitGuessAcivity(dynargs[0]);
				break;
			}
			
			
			case 1281239699:
			{
				this.swap(((global::Array) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds the ten instance fields before the base class fields. The static m_instance is not
	/// included.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("m_status");
		baseArr.push("currenQuestion");
		baseArr.push("endTime");
		baseArr.push("rewardsResult");
		baseArr.push("Answers");
		baseArr.push("start");
		baseArr.push("answered");
		baseArr.push("Show");
		baseArr.push("IntArr");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
