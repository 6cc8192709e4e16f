using System;

namespace MicroIO.Types.Enums2
{
    /// <summary>
    /// Programas do sistema
    /// </summary>
    public enum AplicacaoTipos
    {
        AppMonitorizacao = 7
    }

    /// <summary>
    /// Sentido do acesso (os nomes em inglês são o mesmo valor)
    /// </summary>
    public enum AccessTypes
    {
        Undefined = 0,
        Entrada = 1,
        Entry = 1,
        Saida = 2,
        Exit = 2
    }

    /// <summary>
    /// Resultado de um acesso tal como fica registado
    /// </summary>
    public enum AccessValidation
    {
        Ninguem = 0,
        Permitido = 1,
        Negado = 2
    }

    public enum SemaforoTipos
    {
        Indefenido = 0,
        Verde = 1,
        Vermelho = 2
    }

    /// <summary>
    /// Estados de um cartão
    /// </summary>
    public enum CartaoEstados
    {
        Ativo = 1,
        Inativo = 2,
        EmSubstituicao = 3,
        Perdido = 4
    }

    /// <summary>
    /// Tipos de cartão
    /// </summary>
    public enum CartaoTipoEnum
    {
        Normal = 1,
        CartaoSubstituicao = 2,
        Visit = 3
    }

    public enum Deleteds
    {
        NotDeleted = 0,
        Deleted = 1
    }

    /// <summary>
    /// Tipo de um utilizador: o tipo do seu grupo
    /// </summary>
    [Flags]
    public enum UtilizadorTipos
    {
        Privado = 1,
        Visitante = 2,
        Outro = 4,
        All = Privado | Visitante | Outro
    }

    [Flags]
    public enum UtilizadorGrupoTipos
    {
        Privado = 1,
        Visitante = 2,
        Outro = 4,
        All = Privado | Visitante | Outro
    }
}
