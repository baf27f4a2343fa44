/*
 * Combines child search objects with logical OR. The constructor keeps the children and points
 * Evaluator at the static Evaluate, which runs each child's own Evaluator in order against one
 * item and stops at the first true.
 */
namespace PriraTor.Connectors.NetDocuments.Search
{
    public class OrSearchExpression : SearchExpression
    {
        public OrSearchExpression(params SearchObject[] objects)
        {
            _internal = objects;
            this.Evaluator = x => OrSearchExpression.Evaluate(this, x);
        }

        public static bool Evaluate(OrSearchExpression expression, object evaluation_item)
        {
            // Starting at false means an expression with no children matches no item.
            bool value = false;
            foreach (SearchObject item in expression)
            {
                // A child of any other type, or null, fails all three checks and adds nothing to
                // the result.
                if (item is AndSearchExpression subExpression)
                {
                    value = value || subExpression.Evaluator(evaluation_item);
                }
                else if (item is OrSearchExpression orSearchExpression)
                {
                    value = value || orSearchExpression.Evaluator(evaluation_item);
                }
                else if (item is SearchStatement searchStatement)
                {
                    value = value || searchStatement.Evaluator(evaluation_item);
                }

                if (value)
                {
                    return value;
                }
            }

            return value;
        }
    }
}
