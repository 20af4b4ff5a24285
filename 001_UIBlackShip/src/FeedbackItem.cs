/*
 * Fills a feedback entry from a dynamic record and stacks its question label, answer label and
 * separator line vertically, using each label's height.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class FeedbackItem : UnityEngine.MonoBehaviour
{
    public UILabel Question = null;
    public UILabel Answer = null;
    public UnityEngine.Transform Line = null;
    private string[] typeStr = new string[]{"【BUG】","【投诉】","【建议】","【其他】"};

    public virtual void SetData(DynamicObject _info)
    {
        FeedbackItem item = this;
        // type is 1-based and must be 1 to 4 to pick one of the four tags in typeStr.
        int type = ((int)(RuntimeServices.UnboxInt32( Reflect.field(_info, "type"))));
        this.Question.text = ((string)(RuntimeServices.op_Addition( item.getTypeStr(type), Reflect.field(_info, "question"))));
        this.Answer.text = ((string)(RuntimeServices.Coerce( Reflect.field(_info, "answer"), typeof(string))));
        // Example: a question at y 0 with height 40 puts the answer at -45; an answer height of 60
        // then puts the line at -115.
        int answerY = ((int)((((float)(this.Question.transform.localPosition.y - this.Question.height - 5)))));
        UnityEngine.Vector3 answerPos = this.Answer.transform.localPosition;
        answerPos.y = ((float)(answerY));
        this.Answer.transform.localPosition = answerPos;
        int lineY = answerY - this.Answer.height - 10;
        UnityEngine.Vector3 linePos = this.Line.localPosition;
        linePos.y = lineY;
        this.Line.localPosition = linePos;
    }

    public virtual int getLastPos()
    {
        // Height of the entry is both label heights plus 20, e.g. 40 + 60 + 20 = 120.
        return this.Question.height + this.Answer.height + 20;
    }

    private string getTypeStr(int _type)
    {
        int index = _type - 1;
        return ((string)(RuntimeServices.op_Addition( RuntimeServices.op_Addition("[00ff00]",this.typeStr[index]),"[ffffff]")));
    }
}
