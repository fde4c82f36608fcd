namespace Battle
{
    /// <summary>
    /// Waits for its holder to be hit: the first hit while it lasts applies its influences, which
    /// hold until it ends.
    /// </summary>
    public class HandleBehitBuffer : PropertyInfluenceBuffer
    {
        public override void BeginEffect()
        {
            targetCharactor.onPostDamageHandler += OnBehit;
        }

        private void OnBehit(AttackPackage package)
        {
            if (package.hpChange >= 0) return;
            targetCharactor.onPostDamageHandler -= OnBehit;
            base.BeginEffect();
        }

        public override void EndEffect()
        {
            targetCharactor.onPostDamageHandler -= OnBehit;
            base.EndEffect();
        }
    }
}
