/*
 * Holds the program's fixed Portuguese texts as static read-only properties. Each property returns
 * a string literal, so a call always gives back the same text and nothing can change it at run
 * time. No culture or language is consulted here; every caller gets this exact text. Most names
 * mirror their text. A trailing underscore in a name marks text that ends in punctuation rather
 * than a letter.
 */
namespace QuabeLor.Strings
{
    /// <summary>The program's texts, one read-only property per key.</summary>
    public static class MioResources
    {
        /// <summary>
        /// The properties are kept in ordinal, case-sensitive order. Upper-case letters sort before
        /// lower-case, and "_" sorts after upper-case letters. That is why Entrada_Saida follows
        /// EntradaManualUtente and validade_geral comes last; new keys should follow the same
        /// order.
        /// </summary>
        public static string AbrirPorta { get { return "Abrir porta"; } }
        public static string AcessoComSemCartao { get { return "Acesso com ou sem cartão"; } }
        public static string AcessoFuros { get { return "Acesso nos furos"; } }
        public static string AcessoHoraAlmoco { get { return "Acesso à hora de almoço"; } }
        public static string AcessoIntervalos { get { return "Acesso nos intervalos"; } }
        public static string AcessoLivre { get { return "Acesso livre"; } }
        public static string AcessoUltimoTempo { get { return "Acesso no último tempo"; } }
        public static string Acessos { get { return "Acessos"; } }
        public static string AcessosAcompanhados { get { return "Acessos acompanhados"; } }
        public static string AcessosVisitantes { get { return "Acessos de visitantes"; } }
        /// <summary>
        /// The name and the text differ here: Acompanhada returns the text for an accompanied exit,
        /// not a single word.
        /// </summary>
        public static string Acompanhada { get { return "Saída acompanhada"; } }
        public static string Acompanhado { get { return "Acompanhado"; } }
        public static string Acompanhados { get { return "Acompanhados"; } }
        public static string Acompanhante { get { return "Acompanhante"; } }
        public static string Acompanhantes { get { return "Acompanhantes"; } }
        /// <summary>
        /// Contains a {0} placeholder, so it must go through string.Format with one argument. Shown
        /// unformatted, the braces appear literally.
        /// </summary>
        public static string AdultoValidadeExpirada { get { return "A autorização do adulto {0} expirou."; } }
        public static string Almoco { get { return "Almoço"; } }
        public static string Alunos { get { return "Alunos"; } }
        public static string Ano { get { return "Ano"; } }
        public static string Atribuir { get { return "Atribuir"; } }
        public static string Atribuir_cartao { get { return "Atribuir cartão"; } }
        public static string BI { get { return "BI"; } }
        public static string BINum { get { return "N.º do BI"; } }
        /// <summary>
        /// Returns "Cancelar", the same caption NumericKeyboard compares against and frmLogin puts
        /// on its button. Both use their own literals, so editing this text changes neither of
        /// them.
        /// </summary>
        public static string Cancel { get { return "Cancelar"; } }
        public static string Carregar_morada { get { return "Carregar morada"; } }
        public static string Cartao { get { return "Cartão"; } }
        /// <summary>
        /// Ends in a colon and a space, so a value appended directly reads correctly.
        /// </summary>
        public static string CartaoBloquear { get { return "Cartão bloqueado: "; } }
        public static string CartaoDevolvido { get { return "Cartão devolvido."; } }
        public static string CartaoEncontrado { get { return "Cartão encontrado."; } }
        public static string CartaoJaAtribuido { get { return "Este cartão já está atribuído."; } }
        public static string CartaoNaoExiste { get { return "O cartão não existe."; } }
        public static string CartaoSemUtilizadorAtribuido { get { return "O cartão não tem utilizador atribuído."; } }
        /// <summary>
        /// Starts in lower case and ends with a period, so it reads as the rest of a sentence after
        /// a leading count. CartoesSubstituicaoAtribuidos is its plural, for counts other than one.
        /// </summary>
        public static string CartaoSubstituicaoAtribuido { get { return "cartão de substituição atribuído."; } }
        public static string CartaoSubstiuido { get { return "Cartão substituído."; } }
        public static string Cartoes { get { return "Cartões"; } }
        public static string CartoesLivres { get { return "Cartões livres"; } }
        public static string CartoesSubstituicaoAtribuidos { get { return "cartões de substituição atribuídos."; } }
        public static string CartoesSubstituicaoLivres { get { return "Cartões de substituição livres"; } }
        public static string Chamar { get { return "Chamar"; } }
        /// <summary>
        /// The trailing underscore marks text that ends in a colon, as with CriterioPesquisa_,
        /// Falta_introduzir_, RegistoActual_, RegistosEncontrados_ and TotalRegistos_.
        /// </summary>
        public static string ColunaPesquisa_ { get { return "Coluna de pesquisa:"; } }
        public static string Concluir { get { return "Concluir"; } }
        /// <summary>
        /// lvAcessos uses this as the title prefix, followed by " - " and the person's full name.
        /// ConsultarAcessos beside it is the verb form.
        /// </summary>
        public static string ConsultaAcessos { get { return "Consulta de acessos"; } }
        public static string ConsultarAcessos { get { return "Consultar acessos"; } }
        public static string CriterioPesquisa_ { get { return "Critério de pesquisa:"; } }
        public static string DadosCartao { get { return "Dados do cartão"; } }
        public static string DataNascimento { get { return "Data de nascimento"; } }
        public static string DataValidade { get { return "Data de validade"; } }
        /// <summary>
        /// Ends in a question mark, which the trailing underscore marks. The texts mix the
        /// spellings actualizar and atualizar, so a text search should try both.
        /// </summary>
        public static string Deseja_actualizar_para_o_grupo_de_visitantes_ { get { return "Deseja actualizar para o grupo de visitantes?"; } }
        public static string Deseja_atualizar_o_utilizador_com_os_dados_introduzidos_ { get { return "Deseja atualizar o utilizador com os dados introduzidos?"; } }
        public static string Devolver { get { return "Devolver"; } }
        public static string Documento { get { return "Documento"; } }
        public static string ENecessarioConfigurarOLocalParaAcessosManuais { get { return "É necessário configurar o local para acessos manuais."; } }
        public static string ENecessarioIntroduzirNomeVisitante { get { return "É necessário introduzir o nome do visitante."; } }
        public static string Empresa { get { return "Empresa"; } }
        /// <summary>
        /// lvUtilizadoresDentro uses this as the entry-date column header. PrintAcesso prints its
        /// own "Entrada" literal, so editing this text does not change the tickets.
        /// </summary>
        public static string Entrada { get { return "Entrada"; } }
        public static string EntradaManual { get { return "Entrada manual"; } }
        public static string EntradaManualUtente { get { return "Entrada manual de utente"; } }
        /// <summary>
        /// lvAcessos uses this as the header of the direction column; the slash has a space on each
        /// side.
        /// </summary>
        public static string Entrada_Saida { get { return "Entrada / Saída"; } }
        /// <summary>
        /// Matches the literal caption of frmLogin's OK button. That form does not read this
        /// property.
        /// </summary>
        public static string Entrar { get { return "Entrar"; } }
        public static string ErroAoAtribuirCartao { get { return "Erro ao atribuir o cartão."; } }
        public static string EscolherTurma { get { return "Escolher turma"; } }
        public static string Escolher_acompanhados { get { return "Escolher acompanhados"; } }
        public static string Escolher_visitante { get { return "Escolher visitante"; } }
        public static string EsteCartaoNaoSubstituicao { get { return "Este cartão não é de substituição."; } }
        /// <summary>
        /// Has no trailing space or punctuation, so a caller joining a count to it must add its own
        /// space.
        /// </summary>
        public static string EsteUtilizadorTem { get { return "Este utilizador tem"; } }
        public static string Este_cartao_nao_existe_no_sistema { get { return "Este cartão não existe no sistema."; } }
        public static string Falta_introduzir_ { get { return "Falta introduzir:"; } }
        public static string Fechar { get { return "Fechar"; } }
        public static string Fotografia { get { return "Fotografia"; } }
        public static string Funcionarios { get { return "Funcionários"; } }
        public static string Furos { get { return "Furos"; } }
        public static string Horario { get { return "Horário"; } }
        public static string Horarios { get { return "Horários"; } }
        public static string IdentificarAcompanhado { get { return "Identificar acompanhado"; } }
        public static string IdentificarAcompanhante { get { return "Identificar acompanhante"; } }
        public static string IdentificarCartao { get { return "Identificar cartão"; } }
        public static string Imagem { get { return "Imagem"; } }
        public static string Intervalo { get { return "Intervalo"; } }
        public static string IntroduzaNCartaoUtilizador { get { return "Introduza o n.º do cartão do utilizador"; } }
        public static string LibertarCartao { get { return "Libertar cartão"; } }
        public static string Matricula { get { return "Matrícula"; } }
        public static string Morada { get { return "Morada"; } }
        /// <summary>
        /// ivMotivo uses this as its title and lvAcessos as a column header, so one edit changes
        /// both.
        /// </summary>
        public static string Motivo { get { return "Motivo"; } }
        public static string Movimento { get { return "Movimento"; } }
        /// <summary>
        /// Uses the ordinal indicator º, which BINum uses too. This file must keep an encoding that
        /// preserves such characters.
        /// </summary>
        public static string NCartao { get { return "N.º do cartão"; } }
        public static string NIF { get { return "NIF"; } }
        public static string Nacionalidade { get { return "Nacionalidade"; } }
        public static string Nao { get { return "Não"; } }
        public static string NaoExistemAcompanhadosParaAcompanhanteSeleccionado { get { return "Não existem acompanhados para o acompanhante seleccionado."; } }
        public static string NaoExistemAcompanhadosParaRegistarSaida { get { return "Não existem acompanhados para registar a saída."; } }
        public static string NaoExistemAcompanhantesParaAcompanhadoSeleccionado { get { return "Não existem acompanhantes para o acompanhado seleccionado."; } }
        public static string Nao_existem_acompanhantes_acompanhados_para_este_cartao { get { return "Não existem acompanhantes ou acompanhados para este cartão."; } }
        public static string Nao_existem_cartoes_para_libertar { get { return "Não existem cartões para libertar."; } }
        public static string Nao_existem_cartoes_substituicao_disponiveis { get { return "Não existem cartões de substituição disponíveis."; } }
        public static string Nenhuma { get { return "Nenhuma"; } }
        /// <summary>
        /// Used as the name label in ivMotivo and ivParentescos and as the name column header in
        /// lvMotivo and lvUtilizadoresDentro.
        /// </summary>
        public static string Nome { get { return "Nome"; } }
        public static string Novo { get { return "Novo"; } }
        public static string NovoCartao { get { return "Novo cartão"; } }
        public static string NovoVisitante { get { return "Novo visitante"; } }
        /// <summary>
        /// The property name itself contains an accented á, so every reference must type it
        /// exactly.
        /// </summary>
        public static string NumContribuinteEInválido { get { return "O número de contribuinte é inválido."; } }
        /// <summary>
        /// The name is short, but the text is the full word "Objecto".
        /// </summary>
        public static string Obj { get { return "Objecto"; } }
        public static string Obs { get { return "Observações"; } }
        /// <summary>
        /// Returns "OK", which NumericKeyboard's Tecla compares as its own literal. Changing this
        /// text does not change that key.
        /// </summary>
        public static string Ok { get { return "OK"; } }
        public static string Opcoes { get { return "Opções"; } }
        /// <summary>
        /// ivParentescos uses this as its title and lvParentescos as its column header.
        /// </summary>
        public static string Parentesco { get { return "Parentesco"; } }
        public static string ParentescoAcompanhante { get { return "Parentesco do acompanhante"; } }
        /// <summary>
        /// lvParentescos.ShowAll uses this plural as its window title.
        /// </summary>
        public static string Parentescos { get { return "Parentescos"; } }
        public static string Permissoes { get { return "Permissões"; } }
        public static string PermissoesAcessoUser { get { return "Permissões de acesso do utilizador"; } }
        public static string PesquisaAlunosPorTurma { get { return "Pesquisa de alunos por turma"; } }
        public static string PesquisaPessoas { get { return "Pesquisa de pessoas"; } }
        public static string PesquisaPorNome { get { return "Pesquisa por nome"; } }
        public static string Pesquisar { get { return "Pesquisar"; } }
        public static string PesquisarCartao { get { return "Pesquisar cartão"; } }
        public static string PesquisarUtilizador { get { return "Pesquisar utilizador"; } }
        public static string PorFavorAguarde { get { return "Por favor aguarde..."; } }
        public static string Por_favor_preencha_o_bi { get { return "Por favor preencha o BI."; } }
        public static string Porteiro { get { return "Porteiro"; } }
        public static string Processo { get { return "Processo"; } }
        public static string Procurar { get { return "Procurar"; } }
        public static string Professores { get { return "Professores"; } }
        public static string Registar { get { return "Registar"; } }
        public static string Registar_Saida { get { return "Registar saída"; } }
        public static string RegistoActual_ { get { return "Registo actual:"; } }
        public static string RegistosEncontrados_ { get { return "Registos encontrados:"; } }
        /// <summary>
        /// Matches the literal PrintAcesso prints for an exit. That class does not read this
        /// property.
        /// </summary>
        public static string Saida { get { return "Saída"; } }
        /// <summary>
        /// The trailing underscore marks a period here: the text is an abbreviation ending in
        /// "acomp.".
        /// </summary>
        public static string Saida_acomp_ { get { return "Saída acomp."; } }
        public static string Sair { get { return "Sair"; } }
        /// <summary>
        /// Spelled with a double c, unlike Selecionar_acompanhante and Selecionar_movimento below,
        /// so searches for either spelling miss the other.
        /// </summary>
        public static string Seleccionar { get { return "Seleccionar"; } }
        public static string Selecionar_acompanhante { get { return "Selecionar acompanhante"; } }
        public static string Selecionar_movimento { get { return "Selecionar movimento"; } }
        public static string SemRegistos { get { return "Sem registos"; } }
        public static string Sim { get { return "Sim"; } }
        public static string Substituicao { get { return "Substituição"; } }
        /// <summary>
        /// Three terms separated by commas in one text. validade_geral holds the last term on its
        /// own, in lower case.
        /// </summary>
        public static string SubstituicaoVisitanteValidadeGeral { get { return "Substituição, visitante, validade geral"; } }
        public static string SubstituirCartao { get { return "Substituir cartão"; } }
        public static string Telefone { get { return "Telefone"; } }
        public static string Tem_de_escolher_um_utilizador { get { return "Tem de escolher um utilizador."; } }
        public static string TiposUtilizador { get { return "Tipos de utilizador"; } }
        public static string TotalRegistos_ { get { return "Total de registos:"; } }
        /// <summary>
        /// lvTurmas uses this as its name column header.
        /// </summary>
        public static string Turma { get { return "Turma"; } }
        public static string UltimoTempo { get { return "Último tempo"; } }
        /// <summary>
        /// The underscore stands for the period and space of the abbreviation. lvUtilizadoresDentro
        /// titles itself with its own full literal, not with this text.
        /// </summary>
        public static string Utiliz_dentro { get { return "Utiliz. dentro"; } }
        public static string Utilizador { get { return "Utilizador"; } }
        public static string UtilizadorSemCartaoAtribuido { get { return "O utilizador não tem cartão atribuído."; } }
        public static string Utilizador_nao_existe { get { return "O utilizador não existe."; } }
        public static string Validade { get { return "Validade"; } }
        /// <summary>
        /// Matches the first line PrintVisitante prints, which that class writes as its own
        /// literal.
        /// </summary>
        public static string Visitante { get { return "Visitante"; } }
        public static string Visitantes { get { return "Visitantes"; } }
        public static string Visitantes_Dentro { get { return "Visitantes dentro"; } }
        /// <summary>
        /// Starts in lower case so it can follow other text mid-sentence. Ordinal order puts it
        /// last.
        /// </summary>
        public static string validade_geral { get { return "validade geral"; } }
    }
}
