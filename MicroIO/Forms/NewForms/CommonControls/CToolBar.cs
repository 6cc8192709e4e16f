using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Sige3.Business;

namespace MicroIO.Forms.NewForms.CommonControls
{
    /// <summary>
    /// Barra de comandos: cada comando é um botão que corre uma função; um comando ligado a uma acção
    /// que o perfil do operador não tem fica desactivado
    /// </summary>
    public class CToolBar : ToolStrip
    {
        public CToolBar(IContainer container)
        {
            container.Add(this);
            CanOverflow = false;
        }

        public int NumberOfColumns { get; set; }

        public CToolBarItem AddCommand<T>(string text, Icon icon, Func<T, object> f, string actionName, string shortcut)
        {
            CToolBarItem item = new CToolBarItem(text, icon, ImageScalingSize, () => f(default(T)), actionName);
            if (shortcut != "") item.ToolTipText = text + " (" + shortcut + ")";
            Items.Add(item);
            return item;
        }

        public CToolBarItem AddDialogCommand<T>(ToolStripDropDown dropDown, string text, Icon icon, Func<T, object> f, string actionName)
        {
            CToolBarItem item = new CToolBarItem(text, icon, dropDown.ImageScalingSize, () => f(default(T)), actionName);
            dropDown.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Dentro de um ToolStripPanel, o ToolStrip do Mono não cresce com os itens: a barra mede-se
        /// (a altura pelo item mais alto; a largura ocupa a fila do painel, porque o Mono mede mal os
        /// botões de menu com imagens escaladas)
        /// </summary>
        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            int largura = Padding.Horizontal + 12;
            int altura = 0;
            foreach (ToolStripItem item in Items)
            {
                Size tamanho = item.GetPreferredSize(Size.Empty);
                largura += tamanho.Width + item.Margin.Horizontal;
                altura = Math.Max(altura, tamanho.Height + item.Margin.Vertical);
            }
            if (Parent != null) largura = Math.Max(largura, Parent.ClientSize.Width - Left);
            AutoSize = false;
            Size = new Size(largura, altura + Padding.Vertical);
        }
    }

    /// <summary>
    /// Botão de um comando da CToolBar
    /// </summary>
    public class CToolBarItem : ToolStripButton
    {
        private readonly Func<object> comando;

        public CToolBarItem(string text, Icon icon, Size tamanho, Func<object> comando, string actionName)
        {
            this.comando = comando;
            Text = text;
            DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            if (icon != null) Image = new Icon(icon, tamanho).ToBitmap();
            Enabled = actionName == "" || (Sige3AppBase.Info.Operator != null && Sige3AppBase.Info.Operator.TemAccao(actionName));
        }

        /// <summary>
        /// Marca do item como comando da barra (guardada; não muda o comportamento)
        /// </summary>
        public bool ItemCommand { get; set; } = true;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled) comando();
        }
    }
}
