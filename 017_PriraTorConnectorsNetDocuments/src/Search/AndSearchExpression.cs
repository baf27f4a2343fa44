/*
 * Combines child search objects with logical AND. The constructor keeps the children and points
 * Evaluator at the static Evaluate, which runs each child's own Evaluator in order against one
 * item and stops at the first false.
 */
namespace PriraTor.Connectors.NetDocuments.Search
{
    public class AndSearchExpression : SearchExpression
    {
        public AndSearchExpression(params SearchObject[] objects)
        {
            _internal = objects;
            this.Evaluator = x => AndSearchExpression.Evaluate(this, x);
        }

        public static bool Evaluate(AndSearchExpression expression, object evaluation_item)
        {
            // Starting at true means an expression with no children matches every item.
            bool value = true;
            foreach (SearchObject item in expression)
            {
                // A child of any other type, or null, fails all three checks and leaves the result
                // as it was.
                if (item is AndSearchExpression subExpression)
                {
                    value = value && subExpression.Evaluator(evaluation_item);
                }
                else if (item is OrSearchExpression orSearchExpression)
                {
                    value = value && orSearchExpression.Evaluator(evaluation_item);
                }
                else if (item is SearchStatement searchStatement)
                {
                    value = value && searchStatement.Evaluator(evaluation_item);
                }

                if (!value)
                {
                    return value;
                }
            }

            return value;
        }
    }
}
