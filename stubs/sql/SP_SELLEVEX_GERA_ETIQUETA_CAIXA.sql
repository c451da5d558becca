-- Stand-in body: records a label for the box and the user.
INSERT INTO ETIQUETA_CAIXA (CAIXA, USUARIO) VALUES (@P_CAIXA, @P_USUARIO);
